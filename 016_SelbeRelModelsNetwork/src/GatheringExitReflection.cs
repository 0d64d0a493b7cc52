/*
 * Registers protobuf reflection data for the GatheringExit message, which has a single GatheringId
 * field. The static constructor decodes the embedded descriptor and ties the message type and
 * parser to it. Descriptor returns that stored object.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Gathering/GatheringExit.proto</summary>
  public static class GatheringExitReflection {

    #region Descriptor
    /// <summary>File descriptor for Gathering/GatheringExit.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to any static member of the class. The descriptor is
    /// therefore not built until the class is used.
    /// </summary>
    static GatheringExitReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1HYXRoZXJpbmcvR2F0aGVyaW5nRXhpdC5wcm90bxIcV2l6YXJkcy5BcmVu",
            "YS5Nb2RlbHMuTmV0d29yayIkCg1HYXRoZXJpbmdFeGl0EhMKC0dhdGhlcmlu",
            "Z0lkGAEgASgJYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GatheringExit), global::SelbeRel.Models.Network.GatheringExit.Parser, new[]{ "GatheringId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
