/*
 * Builds the protobuf file descriptor for LobbyCloseReq.proto once, before the class is first
 * used, and exposes it through Descriptor. The static constructor decodes the embedded descriptor
 * bytes and binds the message to the LobbyCloseReq class and its parser, so protobuf reflection
 * over that message depends on this class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from LobbyCloseReq.proto</summary>
  public static class LobbyCloseReqReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs before the first access to Descriptor, so the getter never returns the field before it
    /// has been set.
    /// </summary>
    static LobbyCloseReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(string.Concat(
          "ChNMb2JieUNsb3NlUmVxLnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5O",
          "ZXR5w0GcRvKAWPqeBlD4Q1phx8WKADZVNndFSU6kYqeHQCqOVAJqOLAAvKFl",
          "dG8z"));
      // The empty dependency array means no other descriptor has to load first. The names array
      // lists one property, LobbyId, which is matched by position to the message's fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.LobbyCloseReq), global::SelbeRel.Models.Network.LobbyCloseReq.Parser, new[]{ "LobbyId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
