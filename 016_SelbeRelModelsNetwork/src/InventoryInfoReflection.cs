/*
 * Builds the file descriptor for the InventoryInfo message once and exposes it through Descriptor
 * for that class's reflection and JSON formatting. The static constructor decodes the embedded
 * descriptor and resolves it against three dependencies: InventoryChange, BoosterStack and
 * CosmeticsClient. Reading their Descriptor properties runs their static constructors first. As a
 * result, InventoryChangeReflection and its own seven dependencies are built before this
 * descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from InventoryInfo.proto</summary>
  public static partial class InventoryInfoReflection {

    #region Descriptor
    /// <summary>File descriptor for InventoryInfo.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read runs the static constructor, so the returned descriptor is already
      // complete.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static InventoryInfoReflection() {
      // Decoding happens only here; text that fails to decode throws inside the static
      // constructor, and every later access to the type fails as well.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNJbnZlbnRvcnlJbmZvLnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5O",
            "ZXR3b3JrGhVJbnZlbnRvcnlDaGFuZ2UucHJvdG8aEkJvb3N0ZXJTdGFjay5w",
            "cm90bxoVQ29zbWV0aWNzQ2xpZW50LnByb3RvItcFCg1JbnZlbnRvcnlJbmZv",
            "Eg0KBVNlcUlkGAEgASgFEj4KB0NoYW5nZXMYAiADKAsyLS5XaXphcmRzLkFy",
            "ZW5hLk1vZGVscy5OZXR3b3JrLkludmVudG9yeUNoYW5nZRIMCgRHZW1zGAMg",
            "ASgFEgwKBEdvbGQYBCABKAUSGgoSVG90YWxWYXVsdFByb2dyZXNzGAUgASgF",
            "EhcKD1djVHJhY2tQb3NpdGlvbhgGIAEoBRIXCg9XaWxkQ2FyZENvbW1vbnMY",
            "ByABKAUSGQoRV2lsZENhcmRVbkNvbW1vbnMYCCABKAUSFQoNV2lsZENhcmRS",
            "YXJlcxgJIAEoBRIXCg9XaWxkQ2FyZE15dGhpY3MYCiABKAUSUwoMQ3VzdG9t",
            "VG9rZW5zGAsgAygLMj0uV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5J",
            "bnZlbnRvcnlJbmZvLkN1c3RvbVRva2Vuc0VudHJ5EjwKCEJvb3N0ZXJzGAwg",
            "AygLMiouV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5Cb29zdGVyU3Rh",
            "Y2sSWwoQVm91Y2hlcnNJbnRlcm5hbBgNIAMoCzJBLldpemFyZHMuQXJlbmEu",
            "TW9kZWxzLk5ldHdvcmsuSW52ZW50b3J5SW5mby5Wb3VjaGVyc0ludGVybmFs",
            "RW50cnkSIgoaUHJpemVXYWxsc1VubG9ja2VkSW50ZXJuYWwYDiADKAkSQAoJ",
            "Q29zbWV0aWNzGA8gASgLMi0uV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29y",
            "ay5Db3NtZXRpY3NDbGllbnQaMwoRQ3VzdG9tVG9rZW5zRW50cnkSCwoDa2V5",
            "GAEgASgJEg0KBXZhbHVlGAIgASgFOgI4ARo3ChVWb3VjaGVyc0ludGVybmFs",
            "RW50cnkSCwoDa2V5GAEgASgJEg0KBXZhbHVlGAIgASgFOgI4AUIaqgIXU2Vs",
            "YmVSZWwuTW9kZWxzLk5ldHdvcmtiBnByb3RvMw=="));
      // The 15 property names pair with the message's fields by position, and the two null nested
      // entries bind no CLR class to the nested types. Both arrays must change in step with the
      // schema.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.InventoryChangeReflection.Descriptor, global::SelbeRel.Models.Network.BoosterStackReflection.Descriptor, global::SelbeRel.Models.Network.CosmeticsClientReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.InventoryInfo), global::SelbeRel.Models.Network.InventoryInfo.Parser, new[]{ "SeqId", "Changes", "Gems", "Gold", "TotalVaultProgress", "WcTrackPosition", "WildCardCommons", "WildCardUnCommons", "WildCardRares", "WildCardMythics", "CustomTokens", "Boosters", "VouchersInternal", "PrizeWallsUnlockedInternal", "Cosmetics" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, })
          }));
    }
    #endregion

  }


}

#endregion Designer generated code
