/*
 * Holds the protobuf file descriptor for the DeckCard message, built on first access and returned
 * by Descriptor. DeckCardListReflection passes this descriptor as a dependency. This one must
 * therefore build successfully before the list descriptor can.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from DeckCard.proto</summary>
  public static class DeckCardReflection {

    #region Descriptor
    /// <summary>File descriptor for DeckCard.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static DeckCardReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5EZWNrQ2FyZC5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29y",
            "ayIsCghEZWNrQ2FyZBIOCgZjYXJkSWQYASABKA0SEAoIcXVhbnRpdHkYAiAB",
            "KA1iBnByb3RvMw=="));
      // CardId and Quantity are matched to the descriptor's fields in order. Renaming a DeckCard
      // property without updating this array means reflection can no longer find it.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.DeckCard), global::SelbeRel.Models.Network.DeckCard.Parser, new[]{ "CardId", "Quantity" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
