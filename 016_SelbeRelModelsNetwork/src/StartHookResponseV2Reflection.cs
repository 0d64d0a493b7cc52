/*
 * Builds, on first use, the descriptor for the StartHookResponseV2 message and binds it to that
 * class and its parser. The embedded bytes are decoded and resolved against thirteen dependency
 * descriptors: twelve from this namespace and the Timestamp well-known type. Reading each of those
 * Descriptor properties runs that file's own static setup first. The property-name list ties
 * twenty properties to the message's fields in field order. That list includes the same six
 * cache-version names that StartHookReq sends.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from StartHookResponseV2.proto</summary>
  public static partial class StartHookResponseV2Reflection {

    #region Descriptor
    /// <summary>File descriptor for StartHookResponseV2.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property triggers the static constructor below, which fills descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before the first static access. If it throws, the type cannot initialize, and
    /// every later access raises TypeInitializationException.
    /// </summary>
    static StartHookResponseV2Reflection() {
      // The string pieces are joined and base64-decoded into the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlTdGFydEhvb2tSZXNwb25zZVYyLnByb3RvEhxXaXphcmRzLkFyZW5hLk1v",
            "ZGVscy5OZXR3b3JrGhNJbnZlbnRvcnlJbmZvLnByb3RvGhNEZWNrU3VtbWFy",
            "eVYzLnByb3RvGgpEZWNrLnByb3RvGhNTeXN0ZW1NZXNzYWdlLnByb3RvGhhQ",
            "cmVmZXJyZWRDb3NtZXRpY3MucHJvdG8aGkhvbWVQYWdlQWNoaWV2ZW1lbnRz",
            "LnByb3RvGhJUaW1ld2Fsa0luZm8ucHJvdG8aFVRva2VuRGVmaW5pdGlvbi5w",
            "cm90bxocS2lsbFN3aXRjaE5vdGlmaWNhdGlvbi5wcm90bxoWQ2FyZE1ldGFk",
            "YXRhSW5mby5wcm90bxobQ2xpZW50UGVyaW9kaWNSZXdhcmRzLnByb3RvGh5D",
            "bGllbnRDYW1wYWlnbkdyYXBoU3RhdGUucHJvdG8aH2dvb2dsZS9wcm90b2J1",
            "Zi90aW1lc3RhbXAucHJvdG8isQsKE1N0YXJ0SG9va1Jlc3BvbnNlVjISQgoN",
            "SW52ZW50b3J5SW5mbxgBIAEoCzIrLldpemFyZHMuQXJlbmEuTW9kZWxzLk5l",
            "dHdvcmsuSW52ZW50b3J5SW5mbxIhChlEZWNrU3VtbWFyaWVzQ2FjaGVWZXJz",
            "aW9uGAIgASgFEkIKDURlY2tTdW1tYXJpZXMYAyADKAsyKy5XaXphcmRzLkFy",
            "ZW5hLk1vZGVscy5OZXR3b3JrLkRlY2tTdW1tYXJ5VjMSGQoRRGVja3NDYWNo",
            "ZVZlcnNpb24YBCABKAUSWwoNRGVja3NJbnRlcm5hbBgFIAMoCzJELldpemFy",
            "ZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuU3RhcnRIb29rUmVzcG9uc2VWMi5E",
            "ZWNrc0ludGVybmFsRW50cnkSQwoOU3lzdGVtTWVzc2FnZXMYBiADKAsyKy5X",
            "aXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLlN5c3RlbU1lc3NhZ2USJgoe",
            "UHJlZmVycmVkQ29zbWV0aWNzQ2FjaGVWZXJzaW9uGAggASgFEkwKElByZWZl",
            "cnJlZENvc21ldGljcxgJIAEoCzIwLldpemFyZHMuQXJlbmEuTW9kZWxzLk5l",
            "dHdvcmsuUHJlZmVycmVkQ29zbWV0aWNzElAKFEhvbWVQYWdlQWNoaWV2ZW1l",
            "bnRzGAogASgLMjIuV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5Ib21l",
            "UGFnZUFjaGlldmVtZW50cxIRCglEZWNrTGltaXQYCyABKAUSQAoMVGltZXdh",
            "bGtJbmZvGAwgASgLMiouV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5U",
            "aW1ld2Fsa0luZm8SJAocVG9rZW5EZWZpbml0aW9uc0NhY2hlVmVyc2lvbhgN",
            "IAEoBRJHChBUb2tlbkRlZmluaXRpb25zGA4gAygLMi0uV2l6YXJkcy5BcmVu",
            "YS5Nb2RlbHMuTmV0d29yay5Ub2tlbkRlZmluaXRpb24SKgoiS2lsbFN3aXRj",
            "aE5vdGlmaWNhdGlvbkNhY2hlVmVyc2lvbhgPIAEoBRJUChZLaWxsU3dpdGNo",
            "Tm90aWZpY2F0aW9uGBAgASgLMjQuV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0",
            "d29yay5LaWxsU3dpdGNoTm90aWZpY2F0aW9uEkgKEENhcmRNZXRhZGF0YUlu",
            "Zm8YESABKAsyLi5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkNhcmRN",
            "ZXRhZGF0YUluZm8SKQohQ2xpZW50UGVyaW9kaWNSZXdhcmRzQ2FjaGVWZXJz",
            "aW9uGBIgASgFElIKFUNsaWVudFBlcmlvZGljUmV3YXJkcxgTIAEoCzIzLldp",
            "emFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuQ2xpZW50UGVyaW9kaWNSZXdh",
            "cmRzElsKDVVwZGF0ZWRHcmFwaHMYFCADKAsyRC5XaXphcmRzLkFyZW5hLk1v",
            "ZGVscy5OZXR3b3JrLlN0YXJ0SG9va1Jlc3BvbnNlVjIuVXBkYXRlZEdyYXBo",
            "c0VudHJ5EjYKElNlcnZlclRpbWVJbnRlcm5hbBgVIAEoCzIaLmdvb2dsZS5w",
            "cm90b2J1Zi5UaW1lc3RhbXAaWAoSRGVja3NJbnRlcm5hbEVudHJ5EgsKA2tl",
            "eRgBIAEoCRIxCgV2YWx1ZRgCIAEoCzIiLldpemFyZHMuQXJlbmEuTW9kZWxz",
            "Lk5ldHdvcmsuRGVjazoCOAEabAoSVXBkYXRlZEdyYXBoc0VudHJ5EgsKA2tl",
            "eRgBIAEoCRJFCgV2YWx1ZRgCIAEoCzI2LldpemFyZHMuQXJlbmEuTW9kZWxz",
            "Lk5ldHdvcmsuQ2xpZW50Q2FtcGFpZ25HcmFwaFN0YXRlOgI4AUIaqgIXU2Vs",
            "YmVSZWwuTW9kZWxzLk5ldHdvcmtiBnByb3RvMw=="));
      // The dependency descriptors must already be built so that type references inside these
      // bytes can be resolved. The twenty names must stay in the descriptor's field order, because
      // reflection pairs them with fields by position. The trailing array of two nulls registers
      // two nested message types that have no CLR class of their own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.InventoryInfoReflection.Descriptor, global::SelbeRel.Models.Network.DeckSummaryV3Reflection.Descriptor, global::SelbeRel.Models.Network.DeckReflection.Descriptor, global::SelbeRel.Models.Network.SystemMessageReflection.Descriptor, global::SelbeRel.Models.Network.PreferredCosmeticsReflection.Descriptor, global::SelbeRel.Models.Network.HomePageAchievementsReflection.Descriptor, global::SelbeRel.Models.Network.TimewalkInfoReflection.Descriptor, global::SelbeRel.Models.Network.TokenDefinitionReflection.Descriptor, global::SelbeRel.Models.Network.KillSwitchNotificationReflection.Descriptor, global::SelbeRel.Models.Network.CardMetadataInfoReflection.Descriptor, global::SelbeRel.Models.Network.ClientPeriodicRewardsReflection.Descriptor, global::SelbeRel.Models.Network.ClientCampaignGraphStateReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.StartHookResponseV2), global::SelbeRel.Models.Network.StartHookResponseV2.Parser, new[]{ "InventoryInfo", "DeckSummariesCacheVersion", "DeckSummaries", "DecksCacheVersion", "DecksInternal", "SystemMessages", "PreferredCosmeticsCacheVersion", "PreferredCosmetics", "HomePageAchievements", "DeckLimit", "TimewalkInfo", "TokenDefinitionsCacheVersion", "TokenDefinitions", "KillSwitchNotificationCacheVersion", "KillSwitchNotification", "CardMetadataInfo", "ClientPeriodicRewardsCacheVersion", "ClientPeriodicRewards", "UpdatedGraphs", "ServerTimeInternal" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, })
          }));
    }
    #endregion

  }


}

#endregion Designer generated code
