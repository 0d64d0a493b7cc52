/*
 * Builds the protobuf file descriptor for the gathering metadata update request on first use and
 * ties it to its C# message type. The static constructor decodes the embedded base64 bytes into a
 * descriptor, and the Descriptor property then hands that descriptor to whatever asks for it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Gathering/GatheringUpdateMetadataReq.proto</summary>
  public static class GatheringUpdateMetadataReqReflection {

    #region File descriptor
    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// C# runs this static constructor once, before the first access to Descriptor, so callers
    /// always see the finished descriptor.
    /// </summary>
    static GatheringUpdateMetadataReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CipHYXRoZXJpbmcvR2F0aGVyaW5nVXBkYXRlTWV0YWRhdGFSZXEucHJvdG8S",
            "HFdpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsiogEKGkdhdGhlcmluZ1Vw",
            "ZGF0ZU1ldGFkYXRhUmVxEhMKC0dhdGhlcmluZ0lkGAEgASgJEhUKDUdhdGhl",
            "cmluZ05hbWUYAiABKAkSDAoESWNvbhgDIAEoCRITCgtEZXNjcmlwdGlvbhgE",
            "IAEoCRIYChBMYW5ndWFnZUludGVybmFsGAUgASgFEhsKD0ZvY3VzZXNJbnRl",
            "cm5hbBgGIAMoBUICEABiBnByb3RvMw=="));
      // Passes no dependency files. It then maps the one message type to its Parser and to six
      // property names, which reflection pairs by position with the fields declared in the
      // descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GatheringUpdateMetadataReq), global::SelbeRel.Models.Network.GatheringUpdateMetadataReq.Parser, new[]{ "GatheringId", "GatheringName", "Icon", "Description", "LanguageInternal", "FocusesInternal" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
