/*
 * Builds the protobuf file descriptor for ClientMatchInfoV4 once and exposes it through
 * Descriptor. The static constructor decodes the embedded Base64 descriptor bytes and passes them
 * to FromGeneratedCode. With them go the KeyValuePairStringString and ClientMatchPlayerInfoV2
 * descriptors and the ClientMatchInfoV4 CLR type, parser and property names, so reflection can tie
 * each field to a property.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from ClientMatchInfoV4.proto</summary>
  public static class ClientMatchInfoV4Reflection {
    #region Descriptor
    /// <summary>File descriptor for ClientMatchInfoV4.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of the class; a FormatException from Base64 decoding or a
    /// DescriptorValidationException here leaves the type throwing TypeInitializationException on
    /// every later access.
    /// </summary>
    static ClientMatchInfoV4Reflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdDbGllbnRNYXRjaEluZm9WNC5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2Rl",
            "bHMuTmV0d29yaxogS2V5VmFsdWVQYWlyX1N0cmluZ19TdHJpbmcucHJvdG8a",
            "HUNsaWVudE1hdGNoUGxheWVySW5mb1YyLnByb3RvIt8CChFDbGllbnRNYXRj",
            "aEluZm9WNBIZChFNYXRjaEVuZHBvaW50SG9zdBgBIAEoCRIZChFNYXRjaEVu",
            "ZHBvaW50UG9ydBgCIAEoBRIPCgdNYXRjaElkGAMgASgJEhIKCk1jRmFicmlj",
            "SWQYBCABKAkSDwoHRXZlbnRJZBgFIAEoCRITCgtCYXR0bGVmaWVsZBgGIAEo",
            "CRIZChFNYXRjaFR5cGVJbnRlcm5hbBgHIAEoBRIQCghZb3VyU2VhdBgIIAEo",
            "BRJQCg5DbGllbnRNZXRhZGF0YRgJIAMoCzI4LldpemFyZHMuQXJlbmEuTW9k",
            "ZWxzLk5ldHdvcmsuS2V5VmFsdWVQYWlyX1N0cmluZ19TdHJpbmcSSgoLUGxh",
            "eWVySW5mb3MYCiADKAsyNS5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3Jr",
            "LkNsaWVudE1hdGNoUGxheWVySW5mb1YyYgZwcm90bzM="));
      // Reading each dependency's Descriptor builds it first, and a mismatch between these
      // dependencies and the imports in the descriptor bytes makes FromGeneratedCode throw. Names
      // bind to fields by position, so adding a field means inserting its property name at the
      // same index.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.KeyValuePairStringStringReflection.Descriptor, global::SelbeRel.Models.Network.ClientMatchPlayerInfoV2Reflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ClientMatchInfoV4), global::SelbeRel.Models.Network.ClientMatchInfoV4.Parser, new[]{ "MatchEndpointHost", "MatchEndpointPort", "MatchId", "McFabricId", "EventId", "Battlefield", "MatchTypeInternal", "YourSeat", "ClientMetadata", "PlayerInfos" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
