/*
 * Builds and exposes the protobuf file descriptor for the FormatGroup message, whose two
 * properties are GroupName and FormatNames. It imports no other descriptors, so its static
 * constructor decodes and registers it without touching other reflection classes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from FormatGroup.proto</summary>
  public static class FormatGroupReflection {
    #region Descriptor

    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static FormatGroupReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("ChFGb3JtYXRHcm91cC5wcm90bxIcV2l6YXJkcy5BcmVu",
            "YS5Nb2RlbHMuTmV0d29yayI1CgtGb3JtYXRHcm91cBIRCglHcm91cE5hbWUY",
            "ASABKAkSEwoLRm9ybWF0TmFtZXMYAiADKAliBnByb3RvMw=="));
      // The empty dependency array and the null nested-type argument mean FormatGroup stands
      // alone; its property names are matched to descriptor fields by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.FormatGroup), global::SelbeRel.Models.Network.FormatGroup.Parser, new[]{ "GroupName", "FormatNames" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
