/*
 * Decodes the embedded Base64 text into descriptor bytes and builds one protobuf file descriptor
 * from them. That descriptor binds one message to CardMetadataInfo, its Parser and three named
 * properties. The static constructor does this work once and stores the result for the Descriptor
 * getter.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from CardMetadataInfo.proto</summary>
  public static class CardMetadataInfoReflection {

    #region Descriptor
    /// <summary>File descriptor for CardMetadataInfo.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// If the Base64 text were malformed, FromBase64String would throw, and the error would surface
    /// as a TypeInitializationException the first time the class is used.
    /// </summary>
    static CardMetadataInfoReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZDYXJkTWV0YWRhdGFJbmZvLnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVs",
            "cy5OZXR3b3JrInAKEENhcmRNZXRhZGF0YUluZm8SIAoUTm9uQ3JhZnRhYmxl",
            "Q2FyZExpc3QYASADKAVCAhAAEiIKFk5vbkNvbGxlY3RpYmxlQ2FyZExpc3QY",
            "AiADKAVCAhAAEhYKDlVucmVsZWFzZWRTZXRzGAMgAygJYgZwcm90bzM="));
      // No dependencies are passed, so the descriptor stands alone. The three property names must
      // match CardMetadataInfo's generated properties, in order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.CardMetadataInfo), global::SelbeRel.Models.Network.CardMetadataInfo.Parser, new[]{ "NonCraftableCardList", "NonCollectibleCardList", "UnreleasedSets" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion
