/*
 * Builds and caches the protobuf file descriptor for the CosmeticsAvatarEntry message, binding its
 * two properties and parser once in the static constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>
  /// Static holder whose only state is the descriptor, built once and shared by every caller.
  /// </summary>
  public static class CosmeticsAvatarEntryReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CosmeticsAvatarEntryReflection() {
      // The Base64 text decodes to the serialized descriptor. Invalid input throws while the type
      // initializes, which then surfaces on every access.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpDb3NtZXRpY3NBdmF0YXJFbnRyeS5wcm90bxIcV2l6YXJkcy5BcmVuYS5N",
            "b2RlbHMuTmV0d29yayJEChRDb3NtZXRpY3NBdmF0YXJFbnRyeRIKCgJJZBgB",
            "IAEoCRIgChhBY3F1aXNpdGlvbkZsYWdzSW50ZXJuYWwYAiABKAViBnByb3Rv",
            "Mw=="));
      // "Id" and "AcquisitionFlagsInternal" pair by position with the two fields declared in the
      // bytes, and reflection finds the CLR properties by these exact names. The empty dependency
      // array means the bytes must not import other files. The nulls mean no oneofs, nested enums,
      // extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.CosmeticsAvatarEntry), global::SelbeRel.Models.Network.CosmeticsAvatarEntry.Parser, new[]{ "Id", "AcquisitionFlagsInternal" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
