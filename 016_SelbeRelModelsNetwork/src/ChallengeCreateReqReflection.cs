/*
 * Builds the protobuf file descriptor for the ChallengeCreateReq message once and links it to that
 * C# type and its parser. The static constructor fills the private field, and the Descriptor
 * property only returns it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>
  /// Holder for reflection information generated from Challenge/ChallengeCreateReq.proto
  /// </summary>
  public static class ChallengeCreateReqReflection {

    #region Descriptor
    /// <summary>File descriptor for Challenge/ChallengeCreateReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ChallengeCreateReqReflection() {
      // The descriptor bytes are stored as Base64 text split over several literals and joined
      // before decoding. A malformed string would make the type initializer throw, and the type
      // would then be unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJDaGFsbGVuZ2UvQ2hhbGxlbmdlQ3JlYXRlUmVxLnByb3RvEhxXaXphcmRz",
            "LkFyZW5hLk1vZGVscy5OZXR3b3JrIkYKEkNoYWxsZW5nZUNyZWF0ZVJlcRIV",
            "Cg1DaGFsbGVuZ2VOYW1lGAEgASgJEhkKEUNoYWxsZW5nZVBhc3N3b3JkGAIg",
            "ASgJYgZwcm90bzM="));
      // No dependency descriptors are passed. The library pairs ChallengeName and
      // ChallengePassword with the message's fields by position, so this order must follow the
      // field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ChallengeCreateReq), global::SelbeRel.Models.Network.ChallengeCreateReq.Parser, new[]{ "ChallengeName", "ChallengePassword" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
