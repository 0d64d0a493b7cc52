#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from MarkLetterReadReq.proto</summary>
  public static class MarkLetterReadReqReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static MarkLetterReadReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdNYXJrTGV0dGVyUmVhZFJlcS5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2Rl",
            "bHMuTmV0d29yayItChFNYXJrTGV0dGVyUmVhZFJlcRIYChBMZXR0ZXJJZElu",
            "dGVybmFsGAEgASgJYgZwcm90bzM="));
      // No dependency descriptors are passed. The single type entry pairs MarkLetterReadReq and
      // its Parser with its one field property, LetterIdInternal.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.MarkLetterReadReq), global::SelbeRel.Models.Network.MarkLetterReadReq.Parser, new[]{ "LetterIdInternal" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
