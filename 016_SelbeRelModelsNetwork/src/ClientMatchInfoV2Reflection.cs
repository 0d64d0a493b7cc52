/*
 * Builds the protobuf file descriptor for ClientMatchInfoV2 once and exposes it through
 * Descriptor. Construction decodes the embedded Base64 bytes, then links them with the
 * KeyValuePairStringString and ClientMatchPlayerInfo descriptors and with the ClientMatchInfoV2
 * CLR type and parser. ClientMatchInfoV4Reflection follows the same steps with the same property
 * list but depends on ClientMatchPlayerInfoV2 instead.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from ClientMatchInfoV2.proto</summary>
  public static class ClientMatchInfoV2Reflection {
    #region Descriptor
    /// <summary>File descriptor for ClientMatchInfoV2.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Holds null until the static constructor finishes; only the Descriptor getter reads it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ClientMatchInfoV2Reflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdDbGllbnRNYXRjaEluZm9WMi5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2Rl",
            "bHMuTmV0d29yaxogS2V5VmFsdWVQYWlyX1N0cmluZ19TdHJpbmcucHJvdG8a",
            "G0NsaWVudE1hdGNoUGxheWVySW5mby5wcm90byLdAgoRQ2xpZW50TWF0Y2hJ",
            "bmZvVjISGQoRTWF0Y2hFbmRwb2ludEhvc3QYASABKAkSGQoRTWF0Y2hFbmRw",
            "b2ludFBvcnQYAiABKAUSDwoHTWF0Y2hJZBgDIAEoCRISCgpNY0ZhYnJpY0lk",
            "GAQgASgJEg8KB0V2ZW50SWQYBSABKAkSEwoLQmF0dGxlZmllbGQYBiABKAkS",
            "GQoRTWF0Y2hUeXBlSW50ZXJuYWwYByABKAUSEAoIWW91clNlYXQYCCABKAUS",
            "UAoOQ2xpZW50TWV0YWRhdGEYCSADKAsyOC5XaXphcmRzLkFyZW5hLk1vZGVs",
            "cy5OZXR3b3JrLktleVZhbHVlUGFpcl9TdHJpbmdfU3RyaW5nEkgKC1BsYXll",
            "ckluZm9zGAogAygLMjMuV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5D",
            "bGllbnRNYXRjaFBsYXllckluZm9iBnByb3RvMw=="));
      // Both dependency descriptors are built before this one, in array order, and the array must
      // list them in the order the descriptor bytes import them. The ten names map by position to
      // the message fields. The trailing null means no nested types, and the nulls before it mean
      // no oneofs, nested enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.KeyValuePairStringStringReflection.Descriptor, global::SelbeRel.Models.Network.ClientMatchPlayerInfoReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ClientMatchInfoV2), global::SelbeRel.Models.Network.ClientMatchInfoV2.Parser, new[]{ "MatchEndpointHost", "MatchEndpointPort", "MatchId", "McFabricId", "EventId", "Battlefield", "MatchTypeInternal", "YourSeat", "ClientMetadata", "PlayerInfos" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
