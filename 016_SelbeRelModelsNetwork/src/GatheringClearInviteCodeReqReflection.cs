/*
 * Builds and caches the protobuf file descriptor for the GatheringClearInviteCodeReq message,
 * whose one field is GatheringId. The static constructor decodes the embedded descriptor bytes and
 * links the message's CLR type and parser to it. Descriptor only returns that stored result.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Gathering/GatheringClearInviteCodeReq.proto</summary>
  public static class GatheringClearInviteCodeReqReflection {

    #region Descriptor
    /// <summary>File descriptor for Gathering/GatheringClearInviteCodeReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, which C# runs before Descriptor can first be read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static GatheringClearInviteCodeReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CitHYXRoZXJpbmcvR2F0aGVyaW5nQ2xlYXJJbnZpdGVDb2RlUmVxLnByb3Rv",
            "EhxXaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrIjIKG0dhdGhlcmluZ0Ns",
            "ZWFySW52aXRlQ29kZVJlcRITCgtHYXRoZXJpbmdJZBgBIAEoCWIGcHJvdG8z"));
      // The empty array means the descriptor imports no other proto files. The names array must
      // match the message's properties in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GatheringClearInviteCodeReq), global::SelbeRel.Models.Network.GatheringClearInviteCodeReq.Parser, new[]{ "GatheringId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
