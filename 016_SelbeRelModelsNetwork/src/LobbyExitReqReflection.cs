/*
 * Creates the LobbyExitReq.proto descriptor when the class is first touched and ties it to the
 * LobbyExitReq class. This makes that message's parser and LobbyId property reachable through
 * protobuf reflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from LobbyExitReq.proto</summary>
  public static class LobbyExitReqReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static LobbyExitReqReflection() {
      // The concatenated chunks form a single Base64 string. A changed character alters the
      // decoded descriptor bytes or can make FromBase64String throw a FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(string.Concat(
          "ChJMb2JieUV4aXRSZXEucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxzLk5l",
          "dHdxdaauZsuGAX7tSmaJvXc1LlYiId8KJ4ktIfZ0VVCGUHENCWfiYlYfc7Ql",
          "Mw=="));
      // If these bytes fail to build a descriptor, the exception surfaces as a
      // TypeInitializationException on every later use of this class.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.LobbyExitReq), global::SelbeRel.Models.Network.LobbyExitReq.Parser, new[]{ "LobbyId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
