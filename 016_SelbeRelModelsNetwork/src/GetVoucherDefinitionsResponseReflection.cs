/*
 * Holds the file descriptor for the voucher definitions response message, built once by the static
 * constructor and read through Descriptor. The constructor decodes the embedded descriptor bytes
 * and resolves them against the VoucherDefinition file descriptor. Reading that descriptor as an
 * argument runs its holder's static constructor first, so dependencies are always built before
 * this one.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from GetVoucherDefinitionsResponse.proto</summary>
  public static partial class GetVoucherDefinitionsResponseReflection {

    #region Descriptor
    /// <summary>File descriptor for GetVoucherDefinitionsResponse.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static GetVoucherDefinitionsResponseReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiNHZXRWb3VjaGVyRGVmaW5pdGlvbnNSZXNwb25zZS5wcm90bxIcV2l6YXJk",
            "cy5BcmVuYS5Nb2RlbHMuTmV0d29yaxoXVm91Y2hlckRlZmluaXRpb24ucHJv",
            "dG8ibAodR2V0Vm91Y2hlckRlZmluaXRpb25zUmVzcG9uc2USSwoSVm91Y2hl",
            "ckRlZmluaXRpb25zGAEgAygLMi8uV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0",
            "d29yay5Wb3VjaGVyRGVmaW5pdGlvbkIaqgIXU2VsYmVSZWwuTW9kZWxzLk5l",
            "dHdvcmtiBnByb3RvMw=="));
      // Binds the response message to its CLR type and parser. The single property name is paired
      // with the message's field by position, so it must change whenever that field does.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.VoucherDefinitionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GetVoucherDefinitionsResponse), global::SelbeRel.Models.Network.GetVoucherDefinitionsResponse.Parser, new[]{ "VoucherDefinitions" }, null, null, null, null)
          }));
    }
    #endregion

  }


}

#endregion Designer generated code
