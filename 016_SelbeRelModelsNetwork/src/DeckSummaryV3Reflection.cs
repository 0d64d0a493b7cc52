/*
 * Builds the protobuf file descriptor for the DeckSummaryV3 message once and exposes it through
 * Descriptor. The static constructor decodes the embedded Base64 descriptor bytes and links them
 * with three dependency descriptors and the generated DeckSummaryV3 class and parser. Reading
 * Descriptor triggers this work, and the dependencies are built first as part of it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from DeckSummaryV3.proto</summary>
  public static class DeckSummaryV3Reflection {
    #region Descriptor
    /// <summary>File descriptor for DeckSummaryV3.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has finished before this returns, or the access throws
      // TypeInitializationException if that constructor failed.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static DeckSummaryV3Reflection() {
      // The joined chunks must form valid Base64, or construction fails with FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNEZWNrU3VtbWFyeVYzLnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5O",
            "ZXR3b3JrGhNEZWNrQXR0cmlidXRlLnByb3RvGh5QcmVmZXJyZWRDb3NtZXRp",
            "Y3NPbkRlY2sucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90",
            "byLQAwoNRGVja1N1bW1hcnlWMxIWCg5EZWNrSWRJbnRlcm5hbBgBIAEoCRIM",
            "CgRNYW5hGAIgASgJEgwKBE5hbWUYAyABKAkSPwoKQXR0cmlidXRlcxgEIAMo",
            "CzIrLldpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuRGVja0F0dHJpYnV0",
            "ZRITCgtEZXNjcmlwdGlvbhgFIAEoCRIwCgpEZWNrVGlsZUlkGAYgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlEi8KCURlY2tBcnRJZBgHIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRIYChBJc0NvbXBhbmlv",
            "blZhbGlkGAggASgIElIKElByZWZlcnJlZENvc21ldGljcxgJIAEoCzI2Lldp",
            "emFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuUHJlZmVycmVkQ29zbWV0aWNz",
            "T25EZWNrEj0KF05ldERlY2tGb2xkZXJJZEludGVybmFsGAogASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEhEKCUlzTmV0RGVjaxgLIAEoCBIS",
            "CgpjaGVja0luYm94GAwgASgIYgZwcm90bzM="));
      // The dependency list lacks FormatValidationSummaryReflection, which the V2 holder passes.
      // The twelve property names must follow the encoded field order position by position. The
      // final null supplies no nested type info.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.DeckAttributeReflection.Descriptor, global::SelbeRel.Models.Network.PreferredCosmeticsOnDeckReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.DeckSummaryV3), global::SelbeRel.Models.Network.DeckSummaryV3.Parser, new[]{ "DeckIdInternal", "Mana", "Name", "Attributes", "Description", "DeckTileId", "DeckArtId", "IsCompanionValid", "PreferredCosmetics", "NetDeckFolderIdInternal", "IsNetDeck", "CheckInbox" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
