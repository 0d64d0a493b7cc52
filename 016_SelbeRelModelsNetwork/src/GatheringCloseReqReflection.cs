/*
 * Supplies protobuf reflection data for GatheringCloseReq, a message carrying only GatheringId.
 * Its static constructor runs once, turning the embedded serialized descriptor into a
 * FileDescriptor that Descriptor then hands out.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Gathering/GatheringCloseReq.proto</summary>
  public static class GatheringCloseReqReflection {

    #region Descriptor
    /// <summary>File descriptor for Gathering/GatheringCloseReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static GatheringCloseReqReflection() {
      // A malformed string throws here. A failure inside a static constructor makes every later
      // use of the class raise TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFHYXRoZXJpbmcvR2F0aGVyaW5nQ2xvc2VSZXEucHJvdG8SHFdpemFyZHMu",
            "QXJlbmEuTW9kZWxzLk5ldHdvcmsiKAoRR2F0aGVyaW5nQ2xvc2VSZXESEwoL",
            "R2F0aGVyaW5nSWQYASABKAliBnByb3RvMw=="));
      // The four trailing nulls state that the message has no oneofs, nested enums, extensions or
      // nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GatheringCloseReq), global::SelbeRel.Models.Network.GatheringCloseReq.Parser, new[]{ "GatheringId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
