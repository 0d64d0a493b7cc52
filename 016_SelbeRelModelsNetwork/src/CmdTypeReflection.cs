#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>
  /// The class is static, so it holds no per-instance state; its whole job is owning one shared
  /// descriptor built during type initialization.
  /// </summary>
  public static class CmdTypeReflection {
    #region Descriptor
    /// <summary>
    /// Reading this property is what triggers the static constructor, so the value it returns is
    /// already fully built and cross-linked. If building the descriptor threw, this access and
    /// every later one throws TypeInitializationException instead of returning null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never reassigned in the code shown, so every
    /// caller and every thread sees the same descriptor instance after initialization.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once per application domain and blocks other threads that touch the type
    /// until it finishes, so no locking is needed around the descriptor field.
    /// </summary>
    static CmdTypeReflection() {
      // The chunks are joined at run time into a single Base64 text, and decoding must reproduce
      // the exact serialized descriptor bytes. Changing any single character changes the decoded
      // bytes, which either fails to parse or yields a different descriptor. If the text were not
      // valid Base64, Convert.FromBase64String would throw FormatException, which would reach
      // callers wrapped in TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1DbWRUeXBlLnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3Jr",
            "KpYlCgdDbWRUeXBlEhAKDEF1dGhlbnRpY2F0ZRAAEg0KCVN0YXJ0SG9vaxAB",
            "EhcKE1NjYWxpbmdfUGFzc3Rocm91Z2gQAhIgChxUZW5jZW50U2VjdXJpdHlf",
            "QW50aUhhY2tEYXRhEAMSGgoWVGVuY2VudF9SbXRDcmVhdGVPcmRlchAEEgoK",
            "BkF0dGFjaBAFEg4KCkdldEZvcm1hdHMQBhIPCgtGb3JjZURldGFjaBAHEh4K",
            "GkdldENvbmZsaWN0aW5nQWNjb3VudHNEYXRhEAgSHQoZRnJpZW5kUmVxdWVz",
            "dE5vdGlmaWNhdGlvbhBkEhwKF0dyYW50c19MaXN0UGVuZGluR3JhbnRzEKwC",
            "Eh4KGUdyYW50c19DbGFpbVBlbmRpbmdHcmFudHMQrQISEQoMRGVja19HZXRE",
            "ZWNrEJADEh4KFURlY2tfR2V0RGVja1N1bW1hcmllcxCRAxoCCAESGAoPRGVj",
            "a19VcHNlcnREZWNrEJIDGgIIARIUCg9EZWNrX0RlbGV0ZURlY2sQkwMSHwoW",
            "RGVja19HZXRBbGxQcmVjb25EZWNrcxCUAxoCCAESGwoSRGVja19HZXRQcmVj",
            "b25EZWNrEJUDGgIIARIWChFEZWNrX1Vwc2VydERlY2tWMhCWAxIcChdEZWNr",
            "X0dldERlY2tTdW1tYXJpZXNWMhCXAxIdChhEZWNrX0dldEFsbFByZWNvbkRl",
            "Y2tzVjIQmAMSGQoURGVja19HZXRQcmVjb25EZWNrVjIQmQMSHQoYRGVja19H",
            "ZXRBbGxQcmVjb25EZWNrc1YzEJoDEhwKF0RlY2tfR2V0RGVja1N1bW1hcmll",
            "c1YzEJsDEhYKEURlY2tfVXBzZXJ0RGVja1YzEJwDEhYKEURDX0lzc3VlQ2hh",
            "bGxlbmdlEPQDEhcKEkRDX0NhbmNlbENoYWxsZW5nZRD1AxIUCg9DYXJkX0dl",
            "dENhcmRTZXQQpgQSFQoQQ2FyZF9HZXRBbGxDYXJkcxCnBBIZChRDYXJkX1Jl",
            "ZGVlbVdpbGRDYXJkcxCoBBIXChJDYXJkX0NvbXBsZXRlVmF1bHQQqQQSDwoK",
            "RXZlbnRfSm9pbhDYBBIPCgpFdmVudF9Ecm9wENkEEhYKDUV2ZW50X1NldERl",
            "Y2sQ2gQaAggBEhcKEkV2ZW50X0VudGVyUGFpcmluZxDbBBIaChVFdmVudF9H",
            "ZXRBY3RpdmVFdmVudHMQ3AQSGQoQRXZlbnRfR2V0Q291cnNlcxDdBBoCCAES",
            "FwoSRXZlbnRfTGVhdmVQYWlyaW5nEN4EEhUKEEV2ZW50X0NsYWltUHJpemUQ",
            "3wQSHwoaRXZlbnRfR2V0TWF0Y2hSZXN1bHRSZXBvcnQQ4AQSEQoMRXZlbnRf",
            "UmVzaWduEOEEEhUKEEV2ZW50X0dldENob2ljZXMQ4gQSFAoPRXZlbnRfU2V0",
            "Q2hvaWNlEOMEEhUKEEV2ZW50X0FpQm90TWF0Y2gQ5AQSGwoWRXZlbnRfR2V0",
            "QWN0aXZlTWF0Y2hlcxDlBBIdChhFdmVudF9TZXRKdW1wU3RhcnRQYWNrZXQQ",
            "5gQSGQoURXZlbnRfSm9pbkRyYWZ0UXVldWUQ5wQSGgoVRXZlbnRfTGVhdmVE",
            "cmFmdFF1ZXVlEOgEEiEKHEV2ZW50X1BsYXllckRyYWZ0UmVhZHlQbGF5ZXIQ",
            "6QQSIwoeRXZlbnRfUGxheWVyRHJhZnRHZXRUYWJsZVBhY2tzEOoEEhQKD0V2",
            "ZW50X0pvaW5EcmFmdBDrBBIeChlFdmVudF9QbGF5ZXJEcmFmdE1ha2VQaWNr",
            "EOwEEioKJUV2ZW50X1BsYXllckRyYWZ0Q29uZmlybUNhcmRQb29sR3JhbnQQ",
            "7QQSFAoPRXZlbnRfU2V0RGVja1YyEO4EEhcKEkV2ZW50X0dldENvdXJzZXNW",
            "MhDvBBIcChdFdmVudF9HZXRBY3RpdmVFdmVudHNWMhDwBBIhChxFdmVudF9Q",
            "bGF5ZXJEcmFmdFJlc2VydmVDYXJkEPEEEicKIkV2ZW50X1BsYXllckRyYWZ0",
            "Q2xlYXJSZXNlcnZlZENhcmQQ8gQSFAoPRXZlbnRfU2V0RGVja1YzEPMEEhoK",
            "FVN0b3JlX0dldEVudGl0bGVtZW50cxC/BRIeChlDYXJvdXNlbF9HZXRDYXJv",
            "dXNlbEl0ZW1zEMAFEhUKDE1lcmNfR2V0U2t1cxDBBRoCCAESGwoSTWVyY19H",
            "ZXRMaXN0aW5nc1YyEMIFGgIIARIUCg9NZXJjX1B1cmNoYXNlVjIQwwUSGgoV",
            "TWVyY19HZXRTdG9yZVN0YXR1c1YyEMQFEhsKEk1lcmNfR2V0TGlzdGluZ3NW",
            "MxDFBRoCCAESFwoSTWVyY19HZXRMaXN0aW5nc1Y0EMYFEhMKDk1lcmNfR2V0",
            "U2t1c1YyEMcFEhwKF1N0b3JlX0dldEVudGl0bGVtZW50c1YyEMgFEhMKDk1l",
            "cmNfR2V0U2t1c1YzEMkFEhcKEk1lcmNfR2V0TGlzdGluZ3NWNRDKBRIcChdN",
            "ZXJjX0dldFNrdXNBbmRMaXN0aW5ncxDLBRIbChZDdXJyZW5jeV9HZXRDdXJy",
            "ZW5jaWVzEKAGEhkKFEJvb3N0ZXJfT3BlbkJvb3N0ZXJzEIQHEh0KGEJvb3N0",
            "ZXJfR2V0T3duZWRCb29zdGVycxCFBxIUCg9RdWVzdF9HZXRRdWVzdHMQ6AcS",
            "FAoPUXVlc3RfU3dhcFF1ZXN0EOkHEh0KGFJhbmtfR2V0Q29tYmluZWRSYW5r",
            "SW5mbxDMCBIZChRSYW5rX0V2YWx1YXRlUGF5b3V0cxDNCBIhChxSYW5rX0dl",
            "dFNlYXNvbkFuZFJhbmtEZXRhaWxzEM4IEhoKFVJhbmtfR2V0U2Vhc29uSGlz",
            "dG9yeRDPCBIjCh5SYW5rX0dldFNlYXNvbkFuZFJld2FyZEhpc3RvcnkQ0AgS",
            "GwoWUmFua19FdmFsdWF0ZVBheW91dHNWMhDRCBIeChlQZXJpb2RpY1Jld2Fy",
            "ZHNfR2V0U3RhdHVzELAJEh4KGVJlbmV3YWxfR2V0Q3VycmVudFJlbmV3YWwQ",
            "sQkSGgoVUmVuZXdhbF9SZWRlZW1SZXdhcmRzELIJEhoKFUdldFZvdWNoZXJE",
            "ZWZpbml0aW9ucxDwCxIMCgdHZXRTZXRzEPELEiEKHEFjY291bnRfR2V0VGVu",
            "Y2VudFNjcmVlbk5hbWUQwAwSIQocQWNjb3VudF9TZXRUZW5jZW50U2NyZWVu",
            "TmFtZRDBDBIWChFBY2NvdW50X0dldEF2YXRhchDCDBIWChFBY2NvdW50X1Nl",
            "dEF2YXRhchDDDBIeChlHcmFwaF9HZXRHcmFwaERlZmluaXRpb25zEKQNEhgK",
            "E0dyYXBoX0dldEdyYXBoU3RhdGUQpQ0SEgoNR3JhcGhfUHJvY2VzcxCmDRIU",
            "Cg9HcmFwaF9Qcm9jZXNzVjIQpw0SGwoWR3JhcGhfU2V0RmF2b3JpdGVOb2Rl",
            "cxCoDRIYChNCb3REcmFmdF9TdGFydERyYWZ0EIgOEhcKEkJvdERyYWZ0X0Ry",
            "YWZ0UGljaxCJDhIZChRCb3REcmFmdF9EcmFmdFN0YXR1cxCKDhImCiFDb3Nt",
            "ZXRpY3NfR2V0UGxheWVyT3duZWRDb3NtZXRpY3MQ7A4SJAofQ29zbWV0aWNz",
            "X0dldFByZWZlcnJlZENvc21ldGljcxDtDhIhChxDb3NtZXRpY3NfU2V0UHJl",
            "ZmVycmVkQXZhdGFyEO4OEiEKHENvc21ldGljc19TZXRQcmVmZXJyZWRTbGVl",
            "dmUQ7w4SHgoZQ29zbWV0aWNzX1NldFByZWZlcnJlZFBldBDwDhIgChtDb3Nt",
            "ZXRpY3NfU2V0UHJlZmVycmVkVGl0bGUQ8Q4SHwoaQ29zbWV0aWNzX1B1cmNo",
            "YXNlQ29zbWV0aWMQ8g4SHwoaQm90RHJhZnRfRGVidWdfVW5sb2FkQ2FjaGUQ",
            "8w4SGAoTRHJhZnRfQ29tcGxldGVEcmFmdBD0DhIhChxDb3NtZXRpY3NfU2V0",
            "UHJlZmVycmVkRW1vdGVzEPUOEhwKF0dldFBsYXlCbGFkZVF1ZXVlQ29uZmln",
            "EPYOEhkKFEdldFBsYXllclByZWZlcmVuY2VzEPcOEhkKFFNldFBsYXllclBy",
            "ZWZlcmVuY2VzEPgOEhYKEUxvZ0J1c2luZXNzRXZlbnRzEPkOEhgKE0xvZ0J1",
            "c2luZXNzRXZlbnRzVjIQ+g4SFgoRR2V0TmV0RGVja0ZvbGRlcnMQmBESEwoO",
            "R2V0UGxheWVySW5ib3gQ/BESEwoOTWFya0xldHRlclJlYWQQ/RESFAoPQ2xh",
            "aW1BdHRhY2htZW50EP4REigKI0dldEV2ZW50TGlua05vdGlmaWNhdGlvblBy",
            "ZWZlcmVuY2VzEK4SEioKJVNldE9yZ2FuaXphdGlvbk5vdGlmaWNhdGlvblBy",
            "ZWZlcmVuY2UQrxISGAoTR2V0RGVzaWduZXJNZXRhZGF0YRDgEhISCg1TdGF0",
            "aWNDb250ZW50EMQTEh0KGEdldEFsbFByZWZlcnJlZFByaW50aW5ncxCoFBIZ",
            "ChRTZXRQcmVmZXJyZWRQcmludGluZxCpFBIcChdSZW1vdmVQcmVmZXJyZWRQ",
            "cmludGluZxCqFBIVChBUb3VybmFtZW50Q3JlYXRlENoUEhMKDlRvdXJuYW1l",
            "bnRKb2luENsUEhkKFFRvdXJuYW1lbnREcm9wUGxheWVyENwUEhcKElRvdXJu",
            "YW1lbnRHZXRTdGF0ZRDdFBIfChpUb3VybmFtZW50UGxheWVyUmVhZHlSb3Vu",
            "ZBDeFBIgChtUb3VybmFtZW50UmVwb3J0TWF0Y2hSZXN1bHQQ3xQSHwoaVG91",
            "cm5hbWVudFBsYXllclJlYWR5U3RhcnQQ4BQSFQoQR2V0QWxsUHJpemVXYWxs",
            "cxCMFRIOCglMb2JieUpvaW4Q8BUSEAoLTG9iYnlDcmVhdGUQ8RUSFQoQTG9i",
            "YnlTZW5kTWVzc2FnZRDyFRIOCglMb2JieUV4aXQQ8xUSEAoLTG9iYnlJbnZp",
            "dGUQ9BUSDwoKTG9iYnlDbG9zZRD1FRIWChFMb2JieVJlY29ubmVjdEFsbBD2",
            "FRIOCglMb2JieUtpY2sQ9xUSEgoNR2F0aGVyaW5nSm9pbhDUFhIUCg9HYXRo",
            "ZXJpbmdDcmVhdGUQ1RYSGQoUR2F0aGVyaW5nU2VuZE1lc3NhZ2UQ1hYSEgoN",
            "R2F0aGVyaW5nRXhpdBDXFhIUCg9HYXRoZXJpbmdJbnZpdGUQ2BYSEwoOR2F0",
            "aGVyaW5nQ2xvc2UQ2RYSGgoVR2F0aGVyaW5nUmVjb25uZWN0QWxsENoWEhIK",
            "DUdhdGhlcmluZ0tpY2sQ2xYSHAoXR2F0aGVyaW5nVXBkYXRlTWV0YWRhdGEQ",
            "3BYSGAoTR2F0aGVyaW5nQXNzaWduUm9sZRDdFhIYChNHYXRoZXJpbmdSZW1v",
            "dmVSb2xlEN4WEiAKG0dhdGhlcmluZ0dlbmVyYXRlSW52aXRlQ29kZRDfFhId",
            "ChhHYXRoZXJpbmdDbGVhckludml0ZUNvZGUQ4BYSHgoZR2F0aGVyaW5nSm9p",
            "bkJ5SW52aXRlQ29kZRDhFhIWChFHYXRoZXJpbmdDcmVhdGVWMhDiFhISCg1D",
            "aGFsbGVuZ2VKb2luELgXEhQKD0NoYWxsZW5nZUNyZWF0ZRC5FxIZChRDaGFs",
            "bGVuZ2VTZW5kTWVzc2FnZRC6FxISCg1DaGFsbGVuZ2VFeGl0ELsXEhQKD0No",
            "YWxsZW5nZUludml0ZRC8FxITCg5DaGFsbGVuZ2VDbG9zZRC9FxIaChVDaGFs",
            "bGVuZ2VSZWNvbm5lY3RBbGwQvhcSEgoNQ2hhbGxlbmdlS2ljaxC/FxITCg5D",
            "aGFsbGVuZ2VSZWFkeRDAFxIVChBDaGFsbGVuZ2VVbnJlYWR5EMEXEhkKFENo",
            "YWxsZW5nZVNldFNldHRpbmdzEMIXEhMKDkNoYWxsZW5nZUlzc3VlEMMXEiIK",
            "HUNoYWxsZW5nZVN0YXJ0TGF1bmNoQ291bnRkb3duEMQXEh8KGkNoYWxsZW5n",
            "ZVNldFBsYXllclNldHRpbmdzEMUXEhYKEUV4dGVybmFsQ2hhdExvZ2luEKAf",
            "Eh0KGEV4dGVybmFsQ2hhdEF1dGhHZXRUb2tlbhChHxIWChFFeHRlcm5hbENo",
            "YXRNZXJnZRCiHxIYChNFeHRlcm5hbENoYXRVbm1lcmdlEKMfEhoKFUV4dGVy",
            "bmFsQ2hhdEdldFVzZXJJZBCkHxIRCgxSZXBvcnRQbGF5ZXIQhCASFgoRR2V0",
            "S2lsbFN3aXRjaERhdGEQ6CASEQoMUHJvdG9idWZUZXN0EIdOYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes, resolves names and links the result to CLR types. The
      // empty array means no other file descriptor is available for resolving imports, so every
      // type the bytes refer to must be declared inside them. The first argument of
      // GeneratedClrTypeInfo lists the enum types matched by position to the enums declared in the
      // bytes, here just CmdType. The extension and message arguments are null, so no message type
      // gets a parser or property mapping from this file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SelbeRel.Models.Network.CmdType), }, null, null));
    }
    #endregion
  }
}
#endregion Designer generated code
