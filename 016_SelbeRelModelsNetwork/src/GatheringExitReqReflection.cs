/*
 * Provides the protobuf file descriptor for GatheringExitReq, a request message holding just
 * GatheringId. Its static constructor builds the descriptor once from embedded bytes, with no
 * dependencies, and links the CLR type and parser. Descriptor exposes the result.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Gathering/GatheringExitReq.proto</summary>
  public static class GatheringExitReqReflection {

    #region Descriptor
    /// <summary>File descriptor for Gathering/GatheringExitReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the instance cached by the static constructor, so every caller gets the same
      // descriptor object.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static GatheringExitReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBHYXRoZXJpbmcvR2F0aGVyaW5nRXhpdFJlcS5wcm90bxIcV2l6YXJkcy5B",
            "cmVuYS5Nb2RlbHMuTmV0d29yayInChBHYXRoZXJpbmdFeGl0UmVxEhMKC0dh",
            "dGhlcmluZ0lkGAEgASgJYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GatheringExitReq), global::SelbeRel.Models.Network.GatheringExitReq.Parser, new[]{ "GatheringId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
