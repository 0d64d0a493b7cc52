/*
 * Creates the protobuf reflection descriptor for GatheringCreateReq, a message with GatheringName
 * and GatheringPassword fields. On first use of the class, the static constructor decodes the
 * joined descriptor text and registers the CLR type, parser and property names. Afterwards
 * Descriptor returns the same cached instance.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Gathering/GatheringCreateReq.proto</summary>
  public static class GatheringCreateReqReflection {

    #region Descriptor
    /// <summary>File descriptor for Gathering/GatheringCreateReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static GatheringCreateReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJHYXRoZXJpbmcvR2F0aGVyaW5nQ3JlYXRlUmVxLnByb3RvEhxXaXphcmRz",
            "LkFyZW5hLk1vZGVscy5OZXR3b3JrIkYKEkdhdGhlcmluZ0NyZWF0ZVJlcRIV",
            "Cg1HYXRoZXJpbmdOYW1lGAEgASgJEhkKEUdhdGhlcmluZ1Bhc3N3b3JkGAIg",
            "ASgJYgZwcm90bzM="));
      // Property names are listed in field order, so GatheringName maps to the first field and
      // GatheringPassword to the second.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GatheringCreateReq), global::SelbeRel.Models.Network.GatheringCreateReq.Parser, new[]{ "GatheringName", "GatheringPassword" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
