/*
 * Builds and caches the protobuf file descriptor for the CosmeticArtStyleEntry message, mapping
 * its five properties and parser once in the static constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>
  /// Static holder exposing one shared descriptor. The first read of Descriptor runs the
  /// constructor, and later reads return the same object.
  /// </summary>
  public static class CosmeticArtStyleEntryReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CosmeticArtStyleEntryReflection() {
      // Joins and decodes the Base64 chunks into the serialized descriptor. Invalid text raises an
      // error during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtDb3NtZXRpY0FydFN0eWxlRW50cnkucHJvdG8SHFdpemFyZHMuQXJlbmEu",
            "TW9kZWxzLk5ldHdvcmsigQEKFUNvc21ldGljQXJ0U3R5bGVFbnRyeRIKCgJJ",
            "ZBgBIAEoCRINCgVBcnRJZBgCIAEoDRIPCgdWYXJpYW50GAMgASgJEhoKDkV4",
            "cGxpY2l0R3JwSWRzGAQgAygNQgIQABIgChhBY3F1aXNpdGlvbkZsYWdzSW50",
            "ZXJuYWwYBSABKAViBnByb3RvMw=="));
      // The five property names match the descriptor's fields by position, so "ExplicitGrpIds"
      // must stay fourth. Each name must match a CLR property on CosmeticArtStyleEntry, or
      // reflection over the message fails. The nulls declare no oneofs, nested enums, extensions
      // or nested types. The empty dependency array means the bytes can refer only to their own
      // types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.CosmeticArtStyleEntry), global::SelbeRel.Models.Network.CosmeticArtStyleEntry.Parser, new[]{ "Id", "ArtId", "Variant", "ExplicitGrpIds", "AcquisitionFlagsInternal" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
