/*
 * Builds and caches the protobuf file descriptor for the CosmeticPetEntry message, linking its
 * four properties and parser during a single static initialization.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>
  /// Static holder; the first read of Descriptor triggers construction, and every later read
  /// returns the same cached instance.
  /// </summary>
  public static class CosmeticPetEntryReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CosmeticPetEntryReflection() {
      // Joins the chunks and decodes them into the serialized descriptor. Malformed Base64 makes
      // type initialization fail, so Descriptor never yields a partly built value.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZDb3NtZXRpY1BldEVudHJ5LnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVs",
            "cy5OZXR3b3JrIl8KEENvc21ldGljUGV0RW50cnkSCgoCSWQYASABKAkSDAoE",
            "TmFtZRgCIAEoCRIPCgdWYXJpYW50GAMgASgJEiAKGEFjcXVpc2l0aW9uRmxh",
            "Z3NJbnRlcm5hbBgEIAEoBWIGcHJvdG8z"));
      // The four names "Id", "Name", "Variant" and "AcquisitionFlagsInternal" correspond by
      // position to the fields in the decoded bytes, and each must exist as a property on
      // CosmeticPetEntry. The parser passed alongside lets descriptor-driven code create and parse
      // instances. The nulls register no oneofs, nested enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.CosmeticPetEntry), global::SelbeRel.Models.Network.CosmeticPetEntry.Parser, new[]{ "Id", "Name", "Variant", "AcquisitionFlagsInternal" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
