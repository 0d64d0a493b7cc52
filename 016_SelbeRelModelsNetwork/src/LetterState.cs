/*
 * Holds three optional Timestamp dates as a protobuf message: ReadDateInternal, ClaimDateInternal
 * and DeleteDateInternal. Its reflection class builds the descriptor after the Timestamp
 * descriptor it depends on. Each date starts null and can be set back to null. The copy
 * constructor clones only the dates that are set, so a copy keeps the same pattern of set and
 * unset dates while owning its own Timestamp objects.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from LetterState.proto</summary>
  public static class LetterStateReflection {

    #region Descriptor
    /// <summary>File descriptor for LetterState.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class, and decodes the embedded bytes into this message's
    /// descriptor.
    /// </summary>
    static LetterStateReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFMZXR0ZXJTdGF0ZS5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0",
            "d29yaxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90byKyAQoLTGV0",
            "dGVyU3RhdGUSNAoQUmVhZERhdGVJbnRlcm5hbBgBIAEoCzIaLmdvb2dsZS5w",
            "cm90b2J1Zi5UaW1lc3RhbXASNQoRQ2xhaW1EYXRlSW50ZXJuYWwYAiABKAsy",
            "Gi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjYKEkRlbGV0ZURhdGVJbnRl",
            "cm5hbBgDIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXBiBnByb3Rv",
            "Mw=="));
      // Reading TimestampReflection.Descriptor first makes the Timestamp type available, since all
      // three fields use it. The names array binds each field to its property.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.LetterState), global::SelbeRel.Models.Network.LetterState.Parser, new[]{ "ReadDateInternal", "ClaimDateInternal", "DeleteDateInternal" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class LetterState : pb::IMessage<LetterState> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterState(LetterState other) : this() {
      // Each date is cloned only when present. For example, a state with only ReadDateInternal set
      // copies to one with a new Timestamp for the read date and null claim and delete dates.
      // Setting a date on the copy then leaves the original untouched.
      ReadDateInternal = other.readDateInternal_ != null ? other.ReadDateInternal.Clone() : null;
      ClaimDateInternal = other.claimDateInternal_ != null ? other.ClaimDateInternal.Clone() : null;
      DeleteDateInternal = other.deleteDateInternal_ != null ? other.DeleteDateInternal.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterState Clone() {
      return new LetterState(this);
    }

    /// <summary>Field number for the "ReadDateInternal" field.</summary>
    public const int ReadDateInternalFieldNumber = 1;
    /// <summary>
    /// Null means no read date. The setter does no check, so assigning null clears it.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp readDateInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp ReadDateInternal {
      get { return readDateInternal_; }
      set {
        readDateInternal_ = value;
      }
    }

    /// <summary>Field number for the "ClaimDateInternal" field.</summary>
    public const int ClaimDateInternalFieldNumber = 2;
    /// <summary>
    /// Null until set, and it can be cleared with null, like the read date.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp claimDateInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp ClaimDateInternal {
      get { return claimDateInternal_; }
      set {
        claimDateInternal_ = value;
      }
    }

    /// <summary>Field number for the "DeleteDateInternal" field.</summary>
    public const int DeleteDateInternalFieldNumber = 3;
    /// <summary>
    /// Null until set. It is cloned rather than shared when the state is copied.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp deleteDateInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp DeleteDateInternal {
      get { return deleteDateInternal_; }
      set {
        deleteDateInternal_ = value;
      }
    }
  }
  #endregion
}

#endregion Designer generated code
