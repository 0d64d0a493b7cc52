/*
 * Builds the protobuf descriptor for AccumulativePayoutNodeState.proto once, when the type is
 * initialized. The static constructor turns embedded base64 into descriptor bytes and binds the
 * message to the generated AccumulativePayoutNodeState class, its parser and its Count property.
 * Descriptor then returns that cached result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from AccumulativePayoutNodeState.proto</summary>
  public static class AccumulativePayoutNodeStateReflection {

    #region Descriptor
    /// <summary>File descriptor for AccumulativePayoutNodeState.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor fills this field before the getter can first run.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static AccumulativePayoutNodeStateReflection() {
      // The serialized descriptor is embedded as base64 and decoded at startup.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFBY2N1bXVsYXRpdmVQYXlvdXROb2RlU3RhdGUucHJvdG8SHFdpemFyZHMu",
            "QXJlbmEuTW9kZWxzLk5ldHdvcmsiLAobQWNjdW11bGF0aXZlUGF5b3V0Tm9k",
            "ZVN0YXRlEg0KBUNvdW50GAEgASgFYgZwcm90bzM="));
      // The empty dependency array means the proto imports no other files, and the nulls leave out
      // oneofs and nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.AccumulativePayoutNodeState), global::SelbeRel.Models.Network.AccumulativePayoutNodeState.Parser, new[]{ "Count" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
