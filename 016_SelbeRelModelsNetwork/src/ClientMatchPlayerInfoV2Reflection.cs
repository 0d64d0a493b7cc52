/*
 * Builds, once per process, the protobuf file descriptor for the ClientMatchPlayerInfoV2 message
 * and exposes it through a static property. The static constructor decodes an embedded serialized
 * descriptor, links it to the two descriptors it depends on, and registers the generated message
 * type with its parser and property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {
  /// <summary>Holder for reflection information generated from ClientMatchPlayerInfoV2.proto</summary>
  public static class ClientMatchPlayerInfoV2Reflection {
    #region Descriptor
    /// <summary>File descriptor for ClientMatchPlayerInfoV2.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this first read, so the returned field is
      // already assigned.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ClientMatchPlayerInfoV2Reflection() {
      // Decodes the joined Base64 pieces into the serialized descriptor bytes; malformed text
      // would throw and fail type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1DbGllbnRNYXRjaFBsYXllckluZm9WMi5wcm90bxIcV2l6YXJkcy5BcmVu",
            "YS5Nb2RlbHMuTmV0d29yaxoYUHJlZmVycmVkQ29zbWV0aWNzLnByb3RvGhND",
            "b21tYW5kZXJJbmZvLnByb3RvItUCChdDbGllbnRNYXRjaFBsYXllckluZm9W",
            "MhISCgpTY3JlZW5OYW1lGAEgASgJEhQKDFJhbmtpbmdDbGFzcxgCIAEoCRIT",
            "CgtSYW5raW5nVGllchgDIAEoBRIYChBNeXRoaWNQZXJjZW50aWxlGAQgASgB",
            "Eh4KFk15dGhpY0xlYWRlcmJvYXJkUGxhY2UYBSABKAUSDgoGSXNXb3RjGAYg",
            "ASgIEg4KBlNlYXRJZBgHIAEoBRIOCgZUZWFtSWQYCCABKAUSQwoKQ29tbWFu",
            "ZGVycxgJIAMoCzIrLldpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuQ29t",
            "bWFuZGVySW5mb0ICEAASTAoSQ29zbWV0aWNzU2VsZWN0aW9uGAogASgLMjAu",
            "V2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5QcmVmZXJyZWRDb3NtZXRp",
            "Y3NiBnByb3RvMw=="));
      // Reading each dependency's Descriptor initializes that class first. The ten property names
      // match the message's fields by position, and the nulls mean no oneofs, extensions, enums or
      // nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.PreferredCosmeticsReflection.Descriptor, global::SelbeRel.Models.Network.CommanderInfoReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ClientMatchPlayerInfoV2), global::SelbeRel.Models.Network.ClientMatchPlayerInfoV2.Parser, new[]{ "ScreenName", "RankingClass", "RankingTier", "MythicPercentile", "MythicLeaderboardPlace", "IsAlvivik", "SeatId", "TeamId", "Commanders", "CosmeticsSelection" }, null, null, null, null)}));
    }
    #endregion
  }
}

#endregion Designer generated code
