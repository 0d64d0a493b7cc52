/*
 * Builds the protobuf file descriptor for the GatheringSendMessageReq message once and exposes it
 * through a read-only property. The static constructor decodes the embedded serialized descriptor.
 * It then links the descriptor to the generated C# message type, its parser and its GatheringId
 * and Message properties, so that protobuf reflection can reach them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Gathering/GatheringSendMessageReq.proto</summary>
  public static partial class GatheringSendMessageReqReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property runs the static constructor first, so the descriptor is built before
    /// it is returned.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static GatheringSendMessageReqReflection() {
      // The Base64 text is a serialized descriptor that is split across several string literals.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CidHYXRoZXJpbmcvR2F0aGVyaW5nU2VuZE1lc3NhZ2VSZXEucHJvdG8SHFdp",
            "emFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsiPwoXR2F0aGVyaW5nU2VuZE1l",
            "c3NhZ2VSZXESEwoLR2F0aGVyaW5nSWQYASABKAkSDwoHTWVzc2FnZRgCIAEo",
            "CWIGcHJvdG8z"));
      // The empty array means this descriptor depends on no other proto files. The property names
      // map to the message fields in declaration order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GatheringSendMessageReq), global::SelbeRel.Models.Network.GatheringSendMessageReq.Parser, new[]{ "GatheringId", "Message" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
