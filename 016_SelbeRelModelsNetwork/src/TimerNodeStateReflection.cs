/*
 * Holds the file descriptor that registers the TimerNodeState type with its Parser under the
 * single property name UnlockTimeInternal. It is built once from embedded base64 bytes on the
 * first access to Descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from TimerNodeState.proto</summary>
  public static partial class TimerNodeStateReflection {

    #region Descriptor
    /// <summary>File descriptor for TimerNodeState.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static TimerNodeStateReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRUaW1lck5vZGVTdGF0ZS5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMu",
            "TmV0d29yaxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90byJICg5U",
            "aW1lck5vZGVTdGF0ZRI2ChJVbmxvY2tUaW1lSW50ZXJuYWwYASABKAsyGi5n",
            "b29nbGUucHJvdG9idWYuVGltZXN0YW1wQhqqAhdTZWxiZVJlbC5Nb2RlbHMu",
            "TmV0d29ya2IGcHJvdG8z"));
      // The well-known Timestamp descriptor is passed as a dependency, and reading it here runs
      // its own static setup before this descriptor is built.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.TimerNodeState), global::SelbeRel.Models.Network.TimerNodeState.Parser, new[]{ "UnlockTimeInternal" }, null, null, null, null)
          }));
    }
    #endregion

  }


}

#endregion Designer generated code
