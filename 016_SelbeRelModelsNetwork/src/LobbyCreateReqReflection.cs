/*
 * Decodes the embedded LobbyCreateReq.proto descriptor once, on first use of the class. It links
 * the message to the LobbyCreateReq type and its parser, so Google.Protobuf reflection can read
 * and write the LobbyName and LobbyPassword fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from LobbyCreateReq.proto</summary>
  public static class LobbyCreateReqReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading this property runs the static constructor first, so callers get the built descriptor
    /// and never null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static LobbyCreateReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(string.Concat(
          "ChRMb2JieUNyZWF0ZVJlcS5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMu",
          "TmV0d29yayI6Cg5Mb2JieUNyZWF0ZVJlcRIRCglMb2JieU5hbWUYASABKAkS",
          "FQoNTG9iYnlQYXNzd29yZBgCIAEoCWIGcHJvdG8z"));
      // Property names are matched to descriptor fields by position, so LobbyName and
      // LobbyPassword must stay in field order. The null arguments declare no oneofs, nested
      // enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.LobbyCreateReq), global::SelbeRel.Models.Network.LobbyCreateReq.Parser, new[]{ "LobbyName", "LobbyPassword" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
