/*
 * Builds and exposes the protobuf file descriptor for the FormatConfigInfo message, so the
 * Google.Protobuf reflection layer can find its fields, parser and property accessors. The static
 * constructor decodes an embedded Base64 descriptor, links it to the Quota and
 * RestrictedColorIdentityOption descriptors it depends on, and stores the result. The Descriptor
 * property only hands that stored object out. Warnings 1591, 0612 and 3021 (missing XML docs, use
 * of obsolete members, needless CLS attributes) are silenced for the whole file.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from FormatConfigInfo.proto</summary>
  public static class FormatConfigInfoReflection {
    #region Descriptor

    /// <summary>
    /// Assigned only by the static constructor, which C# runs before the first read of Descriptor,
    /// so callers get the finished descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// There is no setter, so every caller shares the one descriptor built at type initialization.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Runs at most once per application domain; if it throws, every later use of this class raises
    /// a TypeInitializationException.
    /// </summary>
    static FormatConfigInfoReflection() {
      // The concatenated pieces form a single Base64 text, and a change to any piece corrupts the
      // serialized descriptor that FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("ChZGb3JtYXRDb25maWdJbmZvLnByb3RvEhxXaXphcmRz",
            "LkFyZW5hLk1vZGVscy5OZXR3b3JrGgtRdW90YS5wcm90bxojUmVzdHJpY3Rl",
            "ZENvbG9ySWRlbnRpdHlPcHRpb24ucHJvdG8iqQsKEEZvcm1hdENvbmZpZ0lu",
            "Zm8SDAoEbmFtZRgBIAEoCRIMCgRzZXRzGAIgAygJEhEKCWxlZ2FsU2V0cxgD",
            "IAMoCRISCgpmaWx0ZXJTZXRzGAQgAygJEhoKDmJhbm5lZFRpdGxlSWRzGAUg",
            "AygNQgIQABIdChFzdXNwZW5kZWRUaXRsZUlkcxgGIAMoDUICEAASGwoPYWxs",
            "b3dlZFRpdGxlSWRzGAcgAygNQgIQABIdChFzdXByZXNzZWRUaXRsZUlkcxgI",
            "IAMoDUICEAASZgoUaW5kaXZpZHVhbENhcmRRdW90YXMYCSADKAsySC5XaXph",
            "cmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkZvcm1hdENvbmZpZ0luZm8uSW5k",
            "aXZpZHVhbENhcmRRdW90YXNFbnRyeRIkChxDYXJkQ291bnRSZXN0cmljdGlv",
            "bkludGVybmFsGAogASgFEhoKEkZvcm1hdFR5cGVJbnRlcm5hbBgLIAEoBRI6",
            "Cg1tYWluRGVja1F1b3RhGAwgASgLMiMuV2l6YXJkcy5BcmVuYS5Nb2RlbHMu",
            "TmV0d29yay5RdW90YRI7Cg5zaWRlQm9hcmRRdW90YRgNIAEoCzIjLldpemFy",
            "ZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuUXVvdGESPQoQY29tbWFuZFpvbmVR",
            "dW90YRgOIAEoCzIjLldpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuUXVv",
            "dGESIQoZU2lkZWJvYXJkQmVoYXZpb3JJbnRlcm5hbBgPIAEoBRIaChJ1c2VS",
            "ZWJhbGFuY2VkQ2FyZHMYECABKAgSJAoYQWxsb3dlZENvbW1hbmRlclRpdGxl",
            "SWRzGBEgAygNQgIQABJkCh9SZXN0cmljdFRvQ29sb3JJZGVudGl0eUludGVy",
            "bmFsGBIgAygLMjsuV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5SZXN0",
            "cmljdGVkQ29sb3JJZGVudGl0eU9wdGlvbhI6Ci5EaXNhbGxvd2VkQ2FyZFR5",
            "cGVzRm9yTWFpbkFuZFNpZGVib2FyZEludGVybmFsGBMgAygFQgIQABIxCiVS",
            "ZXN0cmljdFRvQ29tbWFuZFpvbmVDYXJkVHlwZUludGVybmFsGBQgAygFQgIQ",
            "ABJ0ChtSYXJpdHlQZXJDYXJkUXVvdGFzSW50ZXJuYWwYFSADKAsyTy5XaXph",
            "cmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkZvcm1hdENvbmZpZ0luZm8uUmFy",
            "aXR5UGVyQ2FyZFF1b3Rhc0ludGVybmFsRW50cnkScAoZUmFyaXR5VG90YWxR",
            "dW90YXNJbnRlcm5hbBgWIAMoCzJNLldpemFyZHMuQXJlbmEuTW9kZWxzLk5l",
            "dHdvcmsuRm9ybWF0Q29uZmlnSW5mby5SYXJpdHlUb3RhbFF1b3Rhc0ludGVy",
            "bmFsRW50cnkSJQoZQmFubmVkQXNDb21tYW5kZXJUaXRsZUlkcxgXIAMoDUIC",
            "EAAaYAoZSW5kaXZpZHVhbENhcmRRdW90YXNFbnRyeRILCgNrZXkYASABKA0S",
            "MgoFdmFsdWUYAiABKAsyIy5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3Jr",
            "LlF1b3RhOgI4ARpnCiBSYXJpdHlQZXJDYXJkUXVvdGFzSW50ZXJuYWxFbnRy",
            "eRILCgNrZXkYASABKAUSMgoFdmFsdWUYAiABKAsyIy5XaXphcmRzLkFyZW5h",
            "Lk1vZGVscy5OZXR3b3JrLlF1b3RhOgI4ARplCh5SYXJpdHlUb3RhbFF1b3Rh",
            "c0ludGVybmFsRW50cnkSCwoDa2V5GAEgASgFEjIKBXZhbHVlGAIgASgLMiMu",
            "V2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5RdW90YToCOAFiBnByb3Rv",
            "Mw=="));
      // Reading the two dependency Descriptor properties here runs their static constructors
      // first, so referenced message types can be resolved. The type info gives no file-level
      // enums or extensions and one message, FormatConfigInfo, with its Parser and 23 property
      // names paired with descriptor fields by position; reordering or renaming them breaks
      // reflection access. The trailing array leaves three nested message slots without a CLR
      // class.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.QuotaReflection.Descriptor, global::SelbeRel.Models.Network.RestrictedColorIdentityOptionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.FormatConfigInfo), global::SelbeRel.Models.Network.FormatConfigInfo.Parser, new[]{ "Name", "Sets", "LegalSets", "FilterSets", "BannedTitleIds", "SuspendedTitleIds", "AllowedTitleIds", "SupressedTitleIds", "IndividualCardQuotas", "CardCountRestrictionInternal", "FormatTypeInternal", "MainDeckQuota", "SideBoardQuota", "CommandZoneQuota", "SideboardBehaviorInternal", "UseRebalancedCards", "AllowedCommanderTitleIds", "RestrictToColorIdentityInternal", "DisallowedCardTypesForMainAndSideboardInternal", "RestrictToCommandZoneCardTypeInternal", "RarityPerCardQuotasInternal", "RarityTotalQuotasInternal", "BannedAsCommanderTitleIds" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, null})
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
