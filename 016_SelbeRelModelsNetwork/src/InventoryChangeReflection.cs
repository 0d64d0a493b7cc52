/*
 * Builds the file descriptor for the InventoryChange message once per process and exposes it
 * through Descriptor. The static constructor decodes the embedded descriptor bytes and hands
 * FromGeneratedCode the seven file descriptors it depends on. Reading each dependency's Descriptor
 * runs that holder's own static constructor first, so the descriptors are built bottom-up before
 * this one. The InventoryChange class reads the result for reflection and JSON formatting.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from InventoryChange.proto</summary>
  public static partial class InventoryChangeReflection {

    #region Descriptor
    /// <summary>File descriptor for InventoryChange.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which the runtime finishes before any caller can
    /// read it through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static InventoryChangeReflection() {
      // The descriptor is stored as Base64 pieces that string.Concat joins before decoding.
      // Editing any piece changes the schema that reflection sees, and text that fails to decode
      // throws here, inside the static constructor, leaving the type unusable for the rest of the
      // process.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVJbnZlbnRvcnlDaGFuZ2UucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxz",
            "Lk5ldHdvcmsaG0Nvc21ldGljQXJ0U3R5bGVFbnRyeS5wcm90bxoTRGVja1N1",
            "bW1hcnlWMi5wcm90bxoTRGVja1N1bW1hcnlWMy5wcm90bxoSRGVja0NhcmRM",
            "aXN0LnByb3RvGhJCb29zdGVyU3RhY2sucHJvdG8aEUdyYW50ZWRDYXJkLnBy",
            "b3RvGgxMZXR0ZXIucHJvdG8iugoKD0ludmVudG9yeUNoYW5nZRIWCg5Tb3Vy",
            "Y2VJbnRlcm5hbBgBIAEoBRIQCghTb3VyY2VJZBgCIAEoCRIVCg1JbnZlbnRv",
            "cnlHb2xkGAMgASgFEhUKDUludmVudG9yeUdlbXMYBCABKAUSZwoVSW52ZW50",
            "b3J5Q3VzdG9tVG9rZW5zGAUgAygLMkguV2l6YXJkcy5BcmVuYS5Nb2RlbHMu",
            "TmV0d29yay5JbnZlbnRvcnlDaGFuZ2UuSW52ZW50b3J5Q3VzdG9tVG9rZW5z",
            "RW50cnkSRgoJQXJ0U3R5bGVzGAYgAygLMjMuV2l6YXJkcy5BcmVuYS5Nb2Rl",
            "bHMuTmV0d29yay5Db3NtZXRpY0FydFN0eWxlRW50cnkSDwoHQXZhdGFycxgH",
            "IAMoCRIPCgdTbGVldmVzGAggAygJEgwKBFBldHMYCSADKAkSDgoGRW1vdGVz",
            "GAogAygJEg4KBlRpdGxlcxgLIAMoCRIeChZXaWxkQ2FyZFRyYWNrVW5Db21t",
            "b25zGAwgASgFEhoKEldpbGRDYXJkVHJhY2tSYXJlcxgNIAEoBRIcChRXaWxk",
            "Q2FyZFRyYWNrTXl0aGljcxgOIAEoBRIaChJTZXRNYXN0ZXJ5UHJvZ3Jlc3MY",
            "DyABKAUSFwoPV2lsZENhcmRDb21tb25zGBAgASgFEhkKEVdpbGRDYXJkVW5D",
            "b21tb25zGBEgASgFEhUKDVdpbGRDYXJkUmFyZXMYEiABKAUSFwoPV2lsZENh",
            "cmRNeXRoaWNzGBMgASgFEjwKB0RlY2tzVjIYFCADKAsyKy5XaXphcmRzLkFy",
            "ZW5hLk1vZGVscy5OZXR3b3JrLkRlY2tTdW1tYXJ5VjISPAoHRGVja3NWMxgV",
            "IAMoCzIrLldpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuRGVja1N1bW1h",
            "cnlWMxJfChFEZWNrQ2FyZHNJbnRlcm5hbBgWIAMoCzJELldpemFyZHMuQXJl",
            "bmEuTW9kZWxzLk5ldHdvcmsuSW52ZW50b3J5Q2hhbmdlLkRlY2tDYXJkc0lu",
            "dGVybmFsRW50cnkSPAoIQm9vc3RlcnMYFyADKAsyKi5XaXphcmRzLkFyZW5h",
            "Lk1vZGVscy5OZXR3b3JrLkJvb3N0ZXJTdGFjaxI/CgxHcmFudGVkQ2FyZHMY",
            "GCADKAsyKS5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkdyYW50ZWRD",
            "YXJkEl0KEFZvdWNoZXJzSW50ZXJuYWwYGSADKAsyQy5XaXphcmRzLkFyZW5h",
            "Lk1vZGVscy5OZXR3b3JrLkludmVudG9yeUNoYW5nZS5Wb3VjaGVyc0ludGVy",
            "bmFsRW50cnkSOAoKTmV3TGV0dGVycxgaIAMoCzIkLldpemFyZHMuQXJlbmEu",
            "TW9kZWxzLk5ldHdvcmsuTGV0dGVyEiIKGlByaXplV2FsbHNVbmxvY2tlZElu",
            "dGVybmFsGBsgAygJGjwKGkludmVudG9yeUN1c3RvbVRva2Vuc0VudHJ5EgsK",
            "A2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoBToCOAEaZAoWRGVja0NhcmRzSW50",
            "ZXJuYWxFbnRyeRILCgNrZXkYASABKAkSOQoFdmFsdWUYAiABKAsyKi5XaXph",
            "cmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkRlY2tDYXJkTGlzdDoCOAEaNwoV",
            "Vm91Y2hlcnNJbnRlcm5hbEVudHJ5EgsKA2tleRgBIAEoCRINCgV2YWx1ZRgC",
            "IAEoBToCOAFCGqoCF1NlbGJlUmVsLk1vZGVscy5OZXR3b3JrYgZwcm90bzM="));
      // The dependency array passes the other holders' descriptors directly, so each of those
      // holder classes must be compiled into the program. The 27 property names are matched to the
      // message's fields by position, so adding or reordering a field requires the list to change
      // in step. The trailing array has three nested type slots, each null, so no CLR class is
      // bound to those nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.CosmeticArtStyleEntryReflection.Descriptor, global::SelbeRel.Models.Network.DeckSummaryV2Reflection.Descriptor, global::SelbeRel.Models.Network.DeckSummaryV3Reflection.Descriptor, global::SelbeRel.Models.Network.DeckCardListReflection.Descriptor, global::SelbeRel.Models.Network.BoosterStackReflection.Descriptor, global::SelbeRel.Models.Network.GrantedCardReflection.Descriptor, global::SelbeRel.Models.Network.LetterReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.InventoryChange), global::SelbeRel.Models.Network.InventoryChange.Parser, new[]{ "SourceInternal", "SourceId", "InventoryGold", "InventoryGems", "InventoryCustomTokens", "ArtStyles", "Avatars", "Sleeves", "Pets", "Emotes", "Titles", "WildCardTrackUnCommons", "WildCardTrackRares", "WildCardTrackMythics", "SetMasteryProgress", "WildCardCommons", "WildCardUnCommons", "WildCardRares", "WildCardMythics", "DecksV2", "DecksV3", "DeckCardsInternal", "Boosters", "GrantedCards", "VouchersInternal", "NewLetters", "PrizeWallsUnlockedInternal" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, null, })
          }));
    }
    #endregion

  }


}

#endregion Designer generated code
