/*
 * Builds and caches the protobuf file descriptor for the CosmeticEmoteEntry message, binding its
 * six properties and parser once when the type is first touched.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>
  /// Static holder with no instances; its only state is the descriptor field, set once by the
  /// static constructor.
  /// </summary>
  public static class CosmeticEmoteEntryReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CosmeticEmoteEntryReflection() {
      // The decoded bytes are the serialized descriptor that FromGeneratedCode parses. If decoding
      // fails, every later access to the class throws TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhDb3NtZXRpY0Vtb3RlRW50cnkucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9k",
            "ZWxzLk5ldHdvcmsilwEKEkNvc21ldGljRW1vdGVFbnRyeRIKCgJJZBgBIAEo",
            "CRIUCgxQYWdlSW50ZXJuYWwYAiABKAUSGAoQRmxpcFR5cGVJbnRlcm5hbBgD",
            "IAEoBRIQCghDYXRlZ29yeRgEIAEoCRIRCglUcmVhdG1lbnQYBSABKAkSIAoY",
            "QWNxdWlzaXRpb25GbGFnc0ludGVybmFsGAYgASgFYgZwcm90bzM="));
      // The six names pair by position with the message's fields: the first entry, "Id", maps to
      // the first declared field, and so on through "AcquisitionFlagsInternal". Reordering or
      // renaming an entry breaks the property lookup. The remaining nulls mean the message has no
      // oneofs, nested enums, extensions or nested messages to register.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.CosmeticEmoteEntry), global::SelbeRel.Models.Network.CosmeticEmoteEntry.Parser, new[]{ "Id", "PageInternal", "FlipTypeInternal", "Category", "Treatment", "AcquisitionFlagsInternal" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
