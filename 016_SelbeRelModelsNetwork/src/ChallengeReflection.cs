/*
 * Builds, once, the protobuf descriptor for the Challenge message and exposes it through
 * Descriptor. Unlike the other descriptors here, it depends on another file's descriptor, so
 * construction pulls in ChallengePlayerReflection first. It then decodes the embedded bytes and
 * binds eight properties of Challenge, from ChallengeId through ChallengeLimit, in the
 * descriptor's field order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Challenge/Challenge.proto</summary>
  public static partial class ChallengeReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ChallengeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlDaGFsbGVuZ2UvQ2hhbGxlbmdlLnByb3RvEhxXaXphcmRzLkFyZW5hLk1v",
            "ZGVscy5OZXR3b3JrGh9DaGFsbGVuZ2UvQ2hhbGxlbmdlUGxheWVyLnByb3Rv",
            "IvcBCglDaGFsbGVuZ2USEwoLQ2hhbGxlbmdlSWQYASABKAkSFgoOQ2hhbGxl",
            "bmdlVGl0bGUYAiABKAkSFQoNQ2hhbGxlbmdlTmFtZRgDIAEoCRIZChFQbGF5",
            "Rmlyc3RJbnRlcm5hbBgEIAEoBRIcChRXaW5Db25kaXRpb25JbnRlcm5hbBgF",
            "IAEoBRI+CgdQbGF5ZXJzGAYgAygLMi0uV2l6YXJkcy5BcmVuYS5Nb2RlbHMu",
            "TmV0d29yay5DaGFsbGVuZ2VQbGF5ZXISFQoNT3duZXJQbGF5ZXJJZBgHIAEo",
            "CRIWCg5DaGFsbGVuZ2VMaW1pdBgIIAEoBWIGcHJvdG8z"));
      // Reading ChallengePlayerReflection.Descriptor here forces that class's static constructor
      // to finish first, so its descriptor exists before this one is built. FromGeneratedCode
      // resolves cross-file type references in the decoded bytes against this dependency list.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.ChallengePlayerReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.Challenge), global::SelbeRel.Models.Network.Challenge.Parser, new[]{ "ChallengeId", "ChallengeTitle", "ChallengeName", "PlayFirstInternal", "WinConditionInternal", "Players", "OwnerPlayerId", "ChallengeLimit" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
