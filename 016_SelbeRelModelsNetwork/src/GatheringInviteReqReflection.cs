/*
 * Builds the protobuf file descriptor for the GatheringInviteReq message once per process, by
 * reading embedded Base64 descriptor bytes and binding them to that CLR type, its Parser and its
 * properties GatheringId and PlayerId; Descriptor exposes the result.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Gathering/GatheringInviteReq.proto</summary>
  public static class GatheringInviteReqReflection {
    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static GatheringInviteReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJHYXRoZXJpbmcvR2F0aGVyaW5nSW52aXRlUmVxLnByb3RvEhxXaXphcmRz",
            "LkFyZW5hLk1vZGVscy5OZXR3b3JrIjsKEkdhdGhlcmluZ0ludml0ZVJlcRIT",
            "CgtHYXRoZXJpbmdJZBgBIAEoCRIQCghQbGF5ZXJJZBgCIAEoCWIGcHJvdG8z"));
      // The two property names are matched to the message's fields in declaration order, so
      // swapping them would bind reflection accessors to the wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GatheringInviteReq), global::SelbeRel.Models.Network.GatheringInviteReq.Parser, new[]{ "GatheringId", "PlayerId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
