/*
 * Holds the protobuf descriptor for GatheringCreateReqV2, which has five fields from GatheringName
 * to FocusesInternal. The descriptor is built once in the static constructor from the embedded
 * bytes. Descriptor then serves it unchanged, letting protobuf reflection find the message's
 * parser and properties.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Gathering/GatheringCreateReqV2.proto</summary>
  public static class GatheringCreateReqV2Reflection {

    #region Descriptor
    /// <summary>File descriptor for Gathering/GatheringCreateReqV2.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static GatheringCreateReqV2Reflection() {
      // string.Concat joins the fragments in their listed order before Base64 decoding. Any
      // reordering or truncation corrupts the descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRHYXRoZXJpbmcvR2F0aGVyaW5nQ3JlYXRlUmVxVjIucHJvdG8SHFdpemFy",
            "ZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsihwEKFEdhdGhlcmluZ0NyZWF0ZVJl",
            "cVYyEhUKDUdhdGhlcmluZ05hbWUYASABKAkSEwoLRGVzY3JpcHRpb24YAiAB",
            "KAkSDAoESWNvbhgDIAEoCRIYChBMYW5ndWFnZUludGVybmFsGAQgASgFEhsK",
            "D0ZvY3VzZXNJbnRlcm5hbBgIIAMoBUICEABiBnByb3RvMw=="));
      // The five property names follow field declaration order and must exist as properties on
      // GatheringCreateReqV2 for reflection to bind them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GatheringCreateReqV2), global::SelbeRel.Models.Network.GatheringCreateReqV2.Parser, new[]{ "GatheringName", "Description", "Icon", "LanguageInternal", "FocusesInternal" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
