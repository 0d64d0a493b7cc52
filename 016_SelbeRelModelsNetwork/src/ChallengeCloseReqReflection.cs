/*
 * Builds, once, the protobuf descriptor for ChallengeCloseReq, a message whose only bound property
 * is ChallengeId, and exposes it through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Challenge/ChallengeCloseReq.proto</summary>
  public static partial class ChallengeCloseReqReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The type initializer runs before the first read of Descriptor, so the stored field is
    /// already set whenever the getter returns. A decode or binding failure throws
    /// TypeInitializationException instead.
    /// </summary>
    static ChallengeCloseReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFDaGFsbGVuZ2UvQ2hhbGxlbmdlQ2xvc2VSZXEucHJvdG8SHFdpemFyZHMu",
            "QXJlbmEuTW9kZWxzLk5ldHdvcmsiKAoRQ2hhbGxlbmdlQ2xvc2VSZXESEwoL",
            "Q2hhbGxlbmdlSWQYASABKAliBnByb3RvMw=="));
      // No dependencies are passed. ChallengeId must name a public property of ChallengeCloseReq
      // so that reflection can bind its accessors.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ChallengeCloseReq), global::SelbeRel.Models.Network.ChallengeCloseReq.Parser, new[]{ "ChallengeId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
