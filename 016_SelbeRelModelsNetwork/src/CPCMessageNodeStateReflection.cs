/*
 * Builds and exposes the protobuf file descriptor for the CPCMessageNodeState message, which has a
 * single property, CurrentProgress. The static constructor decodes the embedded descriptor bytes
 * and registers them with the message's CLR type and parser. The Descriptor property then hands
 * out that one shared instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public static class CPCMessageNodeStateReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CPCMessageNodeStateReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlDUENNZXNzYWdlTm9kZVN0YXRlLnByb3RvEhxXaXphcmRzLkFyZW5hLk1v",
            "ZGVscy5OZXR3b3JrIi4KE0NQQ01lc3NhZ2VOb2RlU3RhdGUSFwoPQ3VycmVu",
            "dFByb2dyZXNzGAEgASgFYgZwcm90bzM="));
      // No dependency descriptors are passed, so the serialized bytes must declare no imports. If
      // they do not match, building the descriptor fails.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.CPCMessageNodeState), global::SelbeRel.Models.Network.CPCMessageNodeState.Parser, new[]{ "CurrentProgress" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
