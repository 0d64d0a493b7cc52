/*
 * Builds the protobuf file descriptor for the DeckSummaryV2 message once and exposes it through
 * Descriptor. The static constructor turns the embedded Base64 text into serialized descriptor
 * bytes. It then has Google.Protobuf link those bytes with four dependency descriptors and with
 * the generated DeckSummaryV2 class and its parser. Reading Descriptor is what starts this work,
 * and the dependencies' own static constructors run inside it first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from DeckSummaryV2.proto</summary>
  public static class DeckSummaryV2Reflection {
    #region Descriptor
    /// <summary>File descriptor for DeckSummaryV2.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter's first use, so a caller never
      // sees the field unset. If that constructor threw, every later access raises
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static DeckSummaryV2Reflection() {
      // The chunks are joined into one Base64 string before decoding. A malformed chunk would
      // throw FormatException here and leave the whole class unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNEZWNrU3VtbWFyeVYyLnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5O",
            "ZXR3b3JrGhNEZWNrQXR0cmlidXRlLnByb3RvGh5QcmVmZXJyZWRDb3NtZXRp",
            "Y3NPbkRlY2sucHJvdG8aHUZvcm1hdFZhbGlkYXRpb25TdW1tYXJ5LnByb3Rv",
            "Gh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8i4AYKDURlY2tTdW1t",
            "YXJ5VjISFgoORGVja0lkSW50ZXJuYWwYASABKAkSDAoETWFuYRgCIAEoCRIM",
            "CgROYW1lGAMgASgJEj8KCkF0dHJpYnV0ZXMYBCADKAsyKy5XaXphcmRzLkFy",
            "ZW5hLk1vZGVscy5OZXR3b3JrLkRlY2tBdHRyaWJ1dGUSEwoLRGVzY3JpcHRp",
            "b24YBSABKAkSMAoKRGVja1RpbGVJZBgGIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5VSW50MzJWYWx1ZRIvCglEZWNrQXJ0SWQYByABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuVUludDMyVmFsdWUSGAoQSXNDb21wYW5pb25WYWxpZBgIIAEoCBJb",
            "ChBGb3JtYXRMZWdhbGl0aWVzGAkgAygLMkEuV2l6YXJkcy5BcmVuYS5Nb2Rl",
            "bHMuTmV0d29yay5EZWNrU3VtbWFyeVYyLkZvcm1hdExlZ2FsaXRpZXNFbnRy",
            "eRJSChJQcmVmZXJyZWRDb3NtZXRpY3MYCiABKAsyNi5XaXphcmRzLkFyZW5h",
            "Lk1vZGVscy5OZXR3b3JrLlByZWZlcnJlZENvc21ldGljc09uRGVjaxJWChdE",
            "ZWNrVmFsaWRhdGlvblN1bW1hcmllcxgLIAMoCzI1LldpemFyZHMuQXJlbmEu",
            "TW9kZWxzLk5ldHdvcmsuRm9ybWF0VmFsaWRhdGlvblN1bW1hcnkSYwoUVW5v",
            "d25lZENhcmRzSW50ZXJuYWwYDCADKAsyRS5XaXphcmRzLkFyZW5hLk1vZGVs",
            "cy5OZXR3b3JrLkRlY2tTdW1tYXJ5VjIuVW5vd25lZENhcmRzSW50ZXJuYWxF",
            "bnRyeRI9ChdOZXREZWNrRm9sZGVySWRJbnRlcm5hbBgNIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIRCglJc05ldERlY2sYDiABKAgSEgoK",
            "Y2hlY2tJbmJveBgPIAEoCBo3ChVGb3JtYXRMZWdhbGl0aWVzRW50cnkSCwoD",
            "a2V5GAEgASgJEg0KBXZhbHVlGAIgASgIOgI4ARo7ChlVbm93bmVkQ2FyZHNJ",
            "bnRlcm5hbEVudHJ5EgsKA2tleRgBIAEoBRINCgV2YWx1ZRgCIAEoBToCOAFi",
            "BnByb3RvMw=="));
      // Reading each dependency's Descriptor builds that file first, so its types exist before
      // this file refers to them. The fifteen property names are matched by position to the
      // message's fields, so their order has to follow the field order in the encoded descriptor.
      // The trailing { null, null } covers two nested message entries, also by position, and
      // attaches no generated class or parser to either.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.DeckAttributeReflection.Descriptor, global::SelbeRel.Models.Network.PreferredCosmeticsOnDeckReflection.Descriptor, global::SelbeRel.Models.Network.FormatValidationSummaryReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.DeckSummaryV2), global::SelbeRel.Models.Network.DeckSummaryV2.Parser, new[]{ "DeckIdInternal", "Mana", "Name", "Attributes", "Description", "DeckTileId", "DeckArtId", "IsCompanionValid", "FormatLegalities", "PreferredCosmetics", "DeckValidationSummaries", "UnownedCardsInternal", "NetDeckFolderIdInternal", "IsNetDeck", "CheckInbox" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, })
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
