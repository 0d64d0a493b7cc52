/*
 * Builds and exposes the protobuf file descriptor for Deck, whose properties are MainDeck,
 * Sideboard, CommandZone, Companions, Conspiracies and CardSkins. It depends on the DeckCard and
 * CardSkin descriptor files. Reading their Descriptor properties while building forces both to
 * initialize first, so they are ready when this one is built. The result is stored once and
 * returned by Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>
  /// Static, so the process holds one descriptor, built by the runtime's once-only type
  /// initialization on the first access from any thread.
  /// </summary>
  public static class DeckReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static DeckReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpEZWNrLnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrGg5E",
            "ZWNrQ2FyZC5wcm90bxoOQ2FyZFNraW4ucHJvdG8i7QIKBERlY2sSOAoITWFp",
            "bkRlY2sYASADKAsyJi5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkRl",
            "Y2tDYXJkEjkKCVNpZGVib2FyZBgCIAMoCzImLldpemFyZHMuQXJlbmEuTW9k",
            "ZWxzLk5ldHdvcmsuRGVja0NhcmQSOwoLQ29tbWFuZFpvbmUYAyADKAsyJi5X",
            "aXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkRlY2tDYXJkEjoKCkNvbXBh",
            "bmlvbnMYBCADKAsyJi5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkRl",
            "Y2tDYXJkEjwKDENvbnNwaXJhY2llcxgFIAMoCzImLldpemFyZHMuQXJlbmEu",
            "TW9kZWxzLk5ldHdvcmsuRGVja0NhcmQSOQoJQ2FyZFNraW5zGAYgAygLMiYu",
            "V2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5DYXJkU2tpbmIGcHJvdG8z"));
      // The six property names map to six descriptor fields in order. A field added to the message
      // needs a matching name here, at the same position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.DeckCardReflection.Descriptor, global::SelbeRel.Models.Network.CardSkinReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.Deck), global::SelbeRel.Models.Network.Deck.Parser, new[]{ "MainDeck", "Sideboard", "CommandZone", "Companions", "Conspiracies", "CardSkins" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
