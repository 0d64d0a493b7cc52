/*
 * Builds the protobuf file descriptor for the ExternalChatGetUserIdResp message on first access to
 * Descriptor. It decodes the embedded Base64 bytes and links them with the generated class and
 * parser, with no dependency descriptors.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from ExternalChatGetUserIdResp.proto</summary>
  public static class ExternalChatGetUserIdRespReflection {
    #region Descriptor
    /// <summary>File descriptor for ExternalChatGetUserIdResp.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this runs the static constructor first, exactly once.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ExternalChatGetUserIdRespReflection() {
      // A decoding failure here surfaces as TypeInitializationException on every use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9FeHRlcm5hbENoYXRHZXRVc2VySWRSZXNwLnByb3RvEhxXaXphcmRzLkFy",
            "ZW5hLk1vZGVscy5OZXR3b3JrIisKGUV4dGVybmFsQ2hhdEdldFVzZXJJZFJl",
            "c3ASDgoGVXNlcklkGAEgASgEYgZwcm90bzM="));
      // The empty dependency array means nothing else is imported. The single name UserId binds to
      // the message's one field, and the nulls mean no oneofs, enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ExternalChatGetUserIdResp), global::SelbeRel.Models.Network.ExternalChatGetUserIdResp.Parser, new[]{ "UserId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
