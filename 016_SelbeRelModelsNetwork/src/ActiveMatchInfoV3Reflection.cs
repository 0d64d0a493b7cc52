/*
 * Builds and caches the Protocol Buffers file descriptor for the ActiveMatchInfoV3 message,
 * exposed through Descriptor. The static constructor runs before the first read. It decodes the
 * embedded descriptor bytes and resolves them against the key/value-pair descriptor and the
 * ClientMatchPlayerInfoV2 descriptor. It then ties ActiveMatchInfoV3 to its parser and property
 * names. Unlike the V2 holder, this one imports the V2 player info file rather than the original
 * one.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SelbeRel.Models.Network {
  /// <summary>Holder for reflection information generated from ActiveMatchInfoV3.proto</summary>
  public static class ActiveMatchInfoV3Reflection {
    #region Descriptor
    /// <summary>File descriptor for ActiveMatchInfoV3.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written once by the static constructor and only read afterward.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ActiveMatchInfoV3Reflection() {
      // Decoding failures here abort type initialization, leaving Descriptor unusable for the rest
      // of the process.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdBY3RpdmVNYXRjaEluZm9WMy5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2Rl",
            "bHMuTmV0d29yaxogS2V5VmFsdWVQYWlyX1N0cmluZ19TdHJpbmcucHJvdG8a",
            "HUNsaWVudE1hdGNoUGxheWVySW5mb1YyLnByb3RvItwCChFBY3RpdmVNYXRj",
            "aEluZm9WMxIZChFNYXRjaEVuZHBvaW50SG9zdBgBIAEoCRIZChFNYXRjaEVu",
            "ZHBvaW50UG9ydBgCIAEoBRIPCgdNYXRjaElkGAMgASgJEhIKCk1jRmFicmlj",
            "SWQYBCABKAkSDwoHRXZlbnRJZBgFIAEoCRITCgtCYXR0bGVmaWVsZBgGIAEo",
            "CRIWCg5BbGxvd1JlY29ubmVjdBgHIAEoCBIQCghZb3VyU2VhdBgIIAEoBRJQ",
            "Cg5DbGllbnRNZXRhZGF0YRgJIAMoCzI4LldpemFyZHMuQXJlbmEuTW9kZWxz",
            "Lk5ldHdvcmsuS2V5VmFsdWVQYWlyX1N0cmluZ19TdHJpbmcSSgoLUGxheWVy",
            "SW5mb3MYCiADKAsyNS5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkNs",
            "aWVudE1hdGNoUGxheWVySW5mb1YyYgZwcm90bzM="));
      // The dependency array must list every file this descriptor imports, or linking its field
      // types fails. The ten property names must follow the field order in the decoded descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.KeyValuePairStringStringReflection.Descriptor, global::SelbeRel.Models.Network.ClientMatchPlayerInfoV2Reflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ActiveMatchInfoV3), global::SelbeRel.Models.Network.ActiveMatchInfoV3.Parser, new[]{ "MatchEndpointHost", "MatchEndpointPort", "MatchId", "McFabricId", "EventId", "Battlefield", "AllowReconnect", "YourSeat", "ClientMetadata", "PlayerInfos" }, null, null, null)
          }));
    }
    #endregion

  }
}
#pragma warning restore 1591, 0612, 3021
