/*
 * Builds, once, the protobuf file descriptor for the ChallengeInviteReq message from
 * Base64-encoded bytes. It then ties that descriptor to the C# type and its parser, and exposes
 * the result through a read-only static property.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>
  /// Holder for reflection information generated from Challenge/ChallengeInviteReq.proto
  /// </summary>
  public static class ChallengeInviteReqReflection {

    #region Descriptor
    /// <summary>File descriptor for Challenge/ChallengeInviteReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor, so every read through Descriptor sees the same
    /// instance for the life of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ChallengeInviteReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJDaGFsbGVuZ2UvQ2hhbGxlbmdlSW52aXRlUmVxLnByb3RvEhxXaXphcmRz",
            "LkFyZW5hLk1vZGVscy5OZXR3b3JrIjsKEkNoYWxsZW5nZUludml0ZVJlcRIT",
            "CgtDaGFsbGVuZ2VJZBgBIAEoCRIQCghQbGF5ZXJJZBgCIAEoCWIGcHJvdG8z"));
      // The empty array means this descriptor imports no other files. ChallengeId and PlayerId are
      // matched to the message's fields by position, so reordering them would pair properties with
      // the wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ChallengeInviteReq), global::SelbeRel.Models.Network.ChallengeInviteReq.Parser, new[]{ "ChallengeId", "PlayerId" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
