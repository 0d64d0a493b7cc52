/*
 * Builds the protobuf file descriptor for the DeckCardList message, whose single property, Cards,
 * is tied to the descriptor's field. Unlike the other two holders, it lists
 * DeckCardReflection.Descriptor as a dependency. Its first use therefore also runs
 * DeckCardReflection's static constructor, which lets this descriptor refer to the DeckCard
 * message type.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from DeckCardList.proto</summary>
  public static class DeckCardListReflection {

    #region Descriptor
    /// <summary>File descriptor for DeckCardList.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs at most once, before the first access to Descriptor. An
    /// exception thrown here leaves the type unusable for the rest of the process.
    /// </summary>
    static DeckCardListReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJEZWNrQ2FyZExpc3QucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxzLk5l",
            "dHdvcmsaDkRlY2tDYXJkLnByb3RvIkUKDERlY2tDYXJkTGlzdBI1CgVDYXJk",
            "cxgBIAMoCzImLldpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuRGVja0Nh",
            "cmRiBnByb3RvMw=="));
      // Property names are matched to the descriptor's fields by position, so this one-element
      // array must stay aligned with the single field declared in the bytes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.DeckCardReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.DeckCardList), global::SelbeRel.Models.Network.DeckCardList.Parser, new[]{ "Cards" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
