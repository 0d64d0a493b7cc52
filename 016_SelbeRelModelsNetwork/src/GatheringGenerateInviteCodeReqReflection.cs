/*
 * Builds the protobuf file descriptor for the GatheringGenerateInviteCodeReq message once per
 * process, by reading embedded Base64 descriptor bytes and binding them to that CLR type, its
 * Parser and its single property GatheringId; callers read the result through Descriptor.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Gathering/GatheringGenerateInviteCodeReq.proto</summary>
  public static class GatheringGenerateInviteCodeReqReflection {
    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The runtime runs this static constructor before Descriptor is first read, so the getter
    /// returns the built descriptor.
    /// </summary>
    static GatheringGenerateInviteCodeReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci5HYXRoZXJpbmcvR2F0aGVyaW5nR2VuZXJhdGVJbnZpdGVDb2RlUmVxLnBy",
            "b3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrIjUKHkdhdGhlcmlu",
            "Z0dlbmVyYXRlSW52aXRlQ29kZVJlcRITCgtHYXRoZXJpbmdJZBgBIAEoCWIG",
            "cHJvdG8z"));
      // The empty array means this descriptor depends on no other files.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GatheringGenerateInviteCodeReq), global::SelbeRel.Models.Network.GatheringGenerateInviteCodeReq.Parser, new[]{ "GatheringId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
