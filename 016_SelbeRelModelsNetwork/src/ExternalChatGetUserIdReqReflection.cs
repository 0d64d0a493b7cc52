/*
 * Builds the protobuf file descriptor for the ExternalChatGetUserIdReq message on first access to
 * Descriptor. It decodes the embedded Base64 bytes and links them with the generated class and
 * parser, without depending on any other descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from ExternalChatGetUserIdReq.proto</summary>
  public static class ExternalChatGetUserIdReqReflection {
    #region Descriptor
    /// <summary>File descriptor for ExternalChatGetUserIdReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime completes the static constructor before this returns, and does so once.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ExternalChatGetUserIdReqReflection() {
      // A decoding failure here surfaces as TypeInitializationException on every use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5FeHRlcm5hbENoYXRHZXRVc2VySWRSZXEucHJvdG8SHFdpemFyZHMuQXJl",
            "bmEuTW9kZWxzLk5ldHdvcmsiLAoYRXh0ZXJuYWxDaGF0R2V0VXNlcklkUmVx",
            "EhAKCFBsYXllcklkGAEgASgJYgZwcm90bzM="));
      // No dependencies are passed. The single name PlayerId binds to the message's one field, and
      // the nulls mean no oneofs, enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ExternalChatGetUserIdReq), global::SelbeRel.Models.Network.ExternalChatGetUserIdReq.Parser, new[]{ "PlayerId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
