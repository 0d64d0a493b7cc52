#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from LobbyExit.proto</summary>
  public static class LobbyExitReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only inside the static constructor. Public access goes through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static LobbyExitReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(string.Concat(
          "Cg9Mb2JieUV4aXQucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdv",
          "cmsvLUeGJX1gXpkFoYv5Mx3BB3yxIgR4MDXBVHOZJPcvGpSca2XvAi=="));
      // With no dependencies and a null outer enum list, only the LobbyExit message type is
      // registered with the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.LobbyExit), global::SelbeRel.Models.Network.LobbyExit.Parser, new[]{ "LobbyId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
