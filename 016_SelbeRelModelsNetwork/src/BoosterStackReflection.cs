/*
 * Builds the protobuf file descriptor for one message type and ties it to BoosterStack, so the
 * protobuf runtime can reflect over that class and parse it with its Parser. The static
 * constructor creates the descriptor once from embedded bytes, and the Descriptor property returns
 * that stored instance.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from BoosterStack.proto</summary>
  public static class BoosterStackReflection {

    #region Descriptor
    /// <summary>File descriptor for BoosterStack.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this before any static member is first used, so Descriptor is filled in
    /// before anyone can read it.
    /// </summary>
    static BoosterStackReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJCb29zdGVyU3RhY2sucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxzLk5l",
            "dHdvcmsiQwoMQm9vc3RlclN0YWNrEhMKC0NvbGxhdGlvbklkGAEgASgFEg8K",
            "B1NldENvZGUYAiABKAkSDQoFQ291bnQYAyABKAViBnByb3RvMw=="));
      // The empty array means this descriptor imports no other proto files. The names CollationId,
      // SetCode and Count are bound in order to BoosterStack's properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.BoosterStack), global::SelbeRel.Models.Network.BoosterStack.Parser, new[]{ "CollationId", "SetCode", "Count" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion
