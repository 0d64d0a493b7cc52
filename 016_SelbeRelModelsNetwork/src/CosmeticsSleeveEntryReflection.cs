/*
 * Builds and exposes the protobuf file descriptor for CosmeticsSleeveEntry, with properties Id and
 * AcquisitionFlagsInternal. It is one of the six dependencies that CosmeticsClientReflection
 * initializes before building its own descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public static class CosmeticsSleeveEntryReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CosmeticsSleeveEntryReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpDb3NtZXRpY3NTbGVldmVFbnRyeS5wcm90bxIcV2l6YXJkcy5BcmVuYS5N",
            "b2RlbHMuTmV0d29yayJEChRDb3NtZXRpY3NTbGVldmVFbnRyeRIKCgJJZBgB",
            "IAEoCRIgChhBY3F1aXNpdGlvbkZsYWdzSW50ZXJuYWwYAiABKAViBnByb3Rv",
            "Mw=="));
      // The outer info's two nulls mean no file-level enums or extensions. Its array holds one
      // entry, so this file defines exactly one message type, bound to its CLR class and parser.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.CosmeticsSleeveEntry), global::SelbeRel.Models.Network.CosmeticsSleeveEntry.Parser, new[]{ "Id", "AcquisitionFlagsInternal" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
