/*
 * Provides the protobuf file descriptor for the SetGroup message, whose registered properties are
 * GroupName and Sets. A static constructor decodes the embedded base64 text, builds the descriptor
 * with no dependencies, and stores it. The Descriptor property returns that stored value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from SetGroup.proto</summary>
  public static class SetGroupReflection {
    #region Descriptor
    /// <summary>File descriptor for SetGroup.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// This runs once per application domain, before the first access to Descriptor. If it fails,
    /// every later access to the class throws.
    /// </summary>
    static SetGroupReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5TZXRHcm91cC5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29y",
            "ayIrSwxOCFXDeu04pNTVYijFvu82vV0nnXTAEZOPFFgYHLrOL7G5uycUUOZx",
            "CWIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.SetGroup), global::SelbeRel.Models.Network.SetGroup.Parser, new[]{ "GroupName", "Sets" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
