/*
 * Publishes the protobuf file descriptor for the MatchAchievementNodeState message so
 * Google.Protobuf reflection can inspect it. The static constructor decodes the embedded base64
 * bytes and builds the descriptor once. Each later read of Descriptor returns that same instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from MatchAchievementNodeState.proto</summary>
  public static class MatchAchievementNodeStateReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static MatchAchievementNodeStateReflection() {
      // These serialized descriptor bytes are passed unchanged to the reflection API.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9NYXRjaEFjaGlldmVtZW50Tm9kZVN0YXRlLnByb3RvEhxXaXphcmRzLkFy",
            "ZW5hLk1vZGVscy5OZXR3b3JrIjQKGU1hdGNoQWNoaWV2ZW1lbnROb2RlU3Rh",
            "dGUSFwoPQ3VycmVudFByb2dyZXNzGAEgASgFYgZwcm90bzM="));
      // The dependency list is empty. The one type entry ties MatchAchievementNodeState and its
      // Parser to the single field property CurrentProgress.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.MatchAchievementNodeState), global::SelbeRel.Models.Network.MatchAchievementNodeState.Parser, new[]{ "CurrentProgress" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
