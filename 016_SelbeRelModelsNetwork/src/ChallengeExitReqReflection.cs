/*
 * Holds the protobuf file descriptor for the ChallengeExitReq message, built once from embedded
 * bytes. It is linked to that C# type and its parser so the message can be reflected on and parsed
 * by descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>
  /// Holder for reflection information generated from Challenge/ChallengeExitReq.proto
  /// </summary>
  public static class ChallengeExitReqReflection {

    #region Descriptor
    /// <summary>File descriptor for Challenge/ChallengeExitReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The language runs the static constructor before this getter's first use, so callers
      // receive the built descriptor rather than an unset field.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ChallengeExitReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBDaGFsbGVuZ2UvQ2hhbGxlbmdlRXhpdFJlcS5wcm90bxIcV2l6YXJkcy5B",
            "cmVuYS5Nb2RlbHMuTmV0d29yayInChBDaGFsbGVuZ2VFeGl0UmVxEhMKC0No",
            "YWxsZW5nZUlkGAEgASgJYgZwcm90bzM="));
      // The outer nulls mean no file-level enums or extensions. The four trailing nulls in the
      // inner entry mean the message has no oneofs, nested enums, extensions or nested messages.
      // Its one property is ChallengeId.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ChallengeExitReq), global::SelbeRel.Models.Network.ChallengeExitReq.Parser, new[]{ "ChallengeId" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
