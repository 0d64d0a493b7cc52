/*
 * Builds the protobuf file descriptor for the ExternalChatAuthResp message on first access to
 * Descriptor. It decodes the embedded Base64 bytes and links them with the generated class and
 * parser, with no other descriptors needed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from ExternalChatAuthResp.proto</summary>
  public static class ExternalChatAuthRespReflection {
    #region Descriptor
    /// <summary>File descriptor for ExternalChatAuthResp.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this runs the static constructor first, which happens once.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ExternalChatAuthRespReflection() {
      // Invalid Base64 here would make the type fail to initialize.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpFeHRlcm5hbENoYXRBdXRoUmVzcC5wcm90bxIcV2l6YXJkcy5BcmVuYS5N",
            "b2RlbHMuTmV0d29yayIrChRFeHRlcm5hbENoYXRBdXRoUmVzcBITCgtBY2Nl",
            "c3NUb2tlbhgBIAEoCWIGcHJvdG8z"));
      // The empty array means no other file's types are referenced. The single name AccessToken
      // maps to the message's only field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ExternalChatAuthResp), global::SelbeRel.Models.Network.ExternalChatAuthResp.Parser, new[]{ "AccessToken" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
