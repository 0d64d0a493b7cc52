/*
 * Builds the protobuf file descriptor for CosmeticsClient, which groups six collections:
 * ArtStyles, Avatars, Pets, Sleeves, Emotes and Titles. It depends on six other descriptor files,
 * one per entry type. Reading each of their Descriptor properties in the static constructor forces
 * those classes to initialize before this descriptor is built. The resulting shared instance is
 * returned by Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public static class CosmeticsClientReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor and never reassigned, because it is private and nothing
    /// else in the class writes it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CosmeticsClientReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVDb3NtZXRpY3NDbGllbnQucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxz",
            "Lk5ldHdvcmsaG0Nvc21ldGljQXJ0U3R5bGVFbnRyeS5wcm90bxoaQ29zbWV0",
            "aWNzQXZhdGFyRW50cnkucHJvdG8aFkNvc21ldGljUGV0RW50cnkucHJvdG8a",
            "GkNvc21ldGljc1NsZWV2ZUVudHJ5LnByb3RvGhhDb3NtZXRpY0Vtb3RlRW50",
            "cnkucHJvdG8aGENvc21ldGljVGl0bGVFbnRyeS5wcm90byKlAwoPQ29zbWV0",
            "aWNzQ2xpZW50EkYKCUFydFN0eWxlcxgBIAMoCzIzLldpemFyZHMuQXJlbmEu",
            "TW9kZWxzLk5ldHdvcmsuQ29zbWV0aWNBcnRTdHlsZUVudHJ5EkMKB0F2YXRh",
            "cnMYAiADKAsyMi5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkNvc21l",
            "dGljc0F2YXRhckVudHJ5EjwKBFBldHMYAyADKAsyLi5XaXphcmRzLkFyZW5h",
            "Lk1vZGVscy5OZXR3b3JrLkNvc21ldGljUGV0RW50cnkSQwoHU2xlZXZlcxgE",
            "IAMoCzIyLldpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuQ29zbWV0aWNz",
            "U2xlZXZlRW50cnkSQAoGRW1vdGVzGAUgAygLMjAuV2l6YXJkcy5BcmVuYS5N",
            "b2RlbHMuTmV0d29yay5Db3NtZXRpY0Vtb3RlRW50cnkSQAoGVGl0bGVzGAYg",
            "AygLMjAuV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5Db3NtZXRpY1Rp",
            "dGxlRW50cnliBnByb3RvMw=="));
      // The dependency array must list the imported files in the same order the serialized bytes
      // declare them, and FromGeneratedCode rejects a mismatch. In the inner type info, the nulls
      // mean the message has no oneofs, nested enums, extensions or nested message types. The
      // outer nulls mean the file has no top-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.CosmeticArtStyleEntryReflection.Descriptor, global::SelbeRel.Models.Network.CosmeticsAvatarEntryReflection.Descriptor, global::SelbeRel.Models.Network.CosmeticPetEntryReflection.Descriptor, global::SelbeRel.Models.Network.CosmeticsSleeveEntryReflection.Descriptor, global::SelbeRel.Models.Network.CosmeticEmoteEntryReflection.Descriptor, global::SelbeRel.Models.Network.CosmeticTitleEntryReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.CosmeticsClient), global::SelbeRel.Models.Network.CosmeticsClient.Parser, new[]{ "ArtStyles", "Avatars", "Pets", "Sleeves", "Emotes", "Titles" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
