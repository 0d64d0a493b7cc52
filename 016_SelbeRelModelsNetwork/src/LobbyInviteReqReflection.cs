/*
 * Holds the protobuf file descriptor for the LobbyInviteReq message, built once in the static
 * constructor from an embedded serialized descriptor, so reading Descriptor always returns the
 * finished descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from LobbyInviteReq.proto</summary>
  public static class LobbyInviteReqReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static LobbyInviteReqReflection() {
      // The Base64 text decodes to serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRMb2JieUludml0ZVJlcS5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMu",
            "TmV0d29yayIzCg5Mb2JieUludml0ZVJlcRIPCgdMb2JieUlkGAEgASgJEhAK",
            "CFBsYXllcklkGAIgASgJYgZwcm90bzM="));
      // The empty dependency array means the descriptor imports no other files. The type info
      // binds the LobbyInviteReq class and its Parser to the properties LobbyId and PlayerId.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.LobbyInviteReq), global::SelbeRel.Models.Network.LobbyInviteReq.Parser, new[]{ "LobbyId", "PlayerId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
