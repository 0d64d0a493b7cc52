/*
 * Builds the Protocol Buffers file descriptor for the ActiveMatchInfoV2 message once and exposes
 * it through Descriptor. The static constructor decodes an embedded serialized descriptor and
 * links it to the descriptors of the two files it imports. It then registers ActiveMatchInfoV2
 * with its parser and ten property names. Reading Descriptor runs that constructor first, and its
 * dependency list forces the imported descriptors to be built before this one.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SelbeRel.Models.Network {
  /// <summary>Holder for reflection information generated from ActiveMatchInfoV2.proto</summary>
  public static class ActiveMatchInfoV2Reflection {
    #region Descriptor
    /// <summary>File descriptor for ActiveMatchInfoV2.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, so every successful read of Descriptor sees the
    /// same fully linked instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ActiveMatchInfoV2Reflection() {
      // A malformed string here throws FormatException inside the static constructor, which
      // surfaces as TypeInitializationException on any later use of this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdBY3RpdmVNYXRjaEluZm9WMi5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2Rl",
            "bHMuTmV0d29yaxogS2V5VmFsdWVQYWlyX1N0cmluZ19TdHJpbmcucHJvdG8a",
            "G0NsaWVudE1hdGNoUGxheWVySW5mby5wcm90byLaAgoRQWN0aXZlTWF0Y2hJ",
            "bmZvVjISGQoRTWF0Y2hFbmRwb2ludEhvc3QYASABKAkSGQoRTWF0Y2hFbmRw",
            "b2ludFBvcnQYAiABKAUSDwoHTWF0Y2hJZBgDIAEoCRISCgpNY0ZhYnJpY0lk",
            "GAQgASgJEg8KB0V2ZW50SWQYBSABKAkSEwoLQmF0dGxlZmllbGQYBiABKAkS",
            "FgoOQWxsb3dSZWNvbm5lY3QYByABKAgSEAoIWW91clNlYXQYCCABKAUSUAoO",
            "Q2xpZW50TWV0YWRhdGEYCSADKAsyOC5XaXphcmRzLkFyZW5hLk1vZGVscy5O",
            "ZXR3b3JrLktleVZhbHVlUGFpcl9TdHJpbmdfU3RyaW5nEkgKC1BsYXllcklu",
            "Zm9zGAogAygLMjMuV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5DbGll",
            "bnRNYXRjaFBsYXllckluZm9iBnByb3RvMw=="));
      // The property names bind by position to the message's fields, so reordering or dropping one
      // would map values onto the wrong properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.KeyValuePairStringStringReflection.Descriptor, global::SelbeRel.Models.Network.ClientMatchPlayerInfoReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ActiveMatchInfoV2), global::SelbeRel.Models.Network.ActiveMatchInfoV2.Parser, new[]{ "MatchEndpointHost", "MatchEndpointPort", "MatchId", "McFabricId", "EventId", "Battlefield", "AllowReconnect", "YourSeat", "ClientMetadata", "PlayerInfos" }, null, null, null)
          }));
    }
    #endregion

  }
}
#pragma warning restore 1591, 0612, 3021
