/*
 * Builds and caches the protobuf file descriptor for the CommanderInfo message, binding its two
 * properties and parser during the static constructor's single run.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>
  /// Static holder whose Descriptor property is the single point through which the CommanderInfo
  /// message metadata is reached.
  /// </summary>
  public static class CommanderInfoReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CommanderInfoReflection() {
      // The joined Base64 text decodes to the serialized descriptor. A malformed string throws
      // during type initialization, so reads of Descriptor fail instead of returning null.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNDb21tYW5kZXJJbmZvLnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5O",
            "ZXR3b3JrIjEKDUNvbW1hbmRlckluZm8SDQoFR3JwSWQYASABKA0SEQoJU3R5",
            "bGVDb2RlGAIgASgJYgZwcm90bzM="));
      // The names "GrpId" and "StyleCode" line up by position with the message's fields in the
      // descriptor bytes, and reflection looks up the CLR properties by these exact names.
      // Renaming a property without updating this list breaks descriptor-based access. The four
      // nulls mean no oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.CommanderInfo), global::SelbeRel.Models.Network.CommanderInfo.Parser, new[]{ "GrpId", "StyleCode" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
