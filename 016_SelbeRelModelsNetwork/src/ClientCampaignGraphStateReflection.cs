/*
 * Builds the protobuf file descriptor for the ClientCampaignGraphState message once and hands it
 * out through Descriptor. The static constructor turns the embedded Base64 text into descriptor
 * bytes. It then passes them to FromGeneratedCode with the ClientNodeState descriptor they depend
 * on and with the ClientCampaignGraphState CLR type, parser and property names, so protobuf
 * reflection can tie each field to a property.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from ClientCampaignGraphState.proto</summary>
  public static class ClientCampaignGraphStateReflection {
    #region Descriptor
    /// <summary>File descriptor for ClientCampaignGraphState.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any read here runs the static constructor first, so the field is filled before it is
      // returned.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ClientCampaignGraphStateReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5DbGllbnRDYW1wYWlnbkdyYXBoU3RhdGUucHJvdG8SHFdpemFyZHMuQXJl",
            "bmEuTW9kZWxzLk5ldHdvcmsaFUNsaWVudE5vZGVTdGF0ZS5wcm90byL2AgoY",
            "Q2xpZW50Q2FtcGFpZ25HcmFwaFN0YXRlEloKCk5vZGVTdGF0ZXMYASADKAsy",
            "Ri5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkNsaWVudENhbXBhaWdu",
            "R3JhcGhTdGF0ZS5Ob2RlU3RhdGVzRW50cnkSZAoPTWlsZXN0b25lU3RhdGVz",
            "GAIgAygLMksuV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5DbGllbnRD",
            "YW1wYWlnbkdyYXBoU3RhdGUuTWlsZXN0b25lU3RhdGVzRW50cnkaYAoPTm9k",
            "ZVN0YXRlc0VudHJ5EgsKA2tleRgBIAEoCRI8CgV2YWx1ZRgCIAEoCzItLldp",
            "emFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuQ2xpZW50Tm9kZVN0YXRlOgI4",
            "ARo2ChRNaWxlc3RvbmVTdGF0ZXNFbnRyeRILCgNrZXkYASABKAkSDQoFdmFs",
            "dWUYAiABKAg6AjgBYgZwcm90bzM="));
      // Reading ClientNodeStateReflection.Descriptor forces that descriptor to be built before
      // this one. The two property names bind to the message fields by position. The nested array
      // holds two nulls, one for each nested descriptor type that has no CLR class of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.ClientNodeStateReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ClientCampaignGraphState), global::SelbeRel.Models.Network.ClientCampaignGraphState.Parser, new[]{ "NodeStates", "MilestoneStates" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, })
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
