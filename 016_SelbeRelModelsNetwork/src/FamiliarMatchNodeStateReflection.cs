/*
 * Builds the protobuf file descriptor for the FamiliarMatchNodeState message on first access to
 * Descriptor. It decodes the embedded Base64 bytes and links them with the generated class and
 * parser, without any dependency descriptors.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from FamiliarMatchNodeState.proto</summary>
  public static class FamiliarMatchNodeStateReflection {
    #region Descriptor
    /// <summary>File descriptor for FamiliarMatchNodeState.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor runs once before this first returns.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static FamiliarMatchNodeStateReflection() {
      // A decoding failure here surfaces as TypeInitializationException on every use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxGYW1pbGlhck1hdGNoTm9kZVN0YXRlLnByb3RvEhxXaXphcmRzLkFyZW5h",
            "Lk1vZGVscy5OZXR3b3JrIi8KFkZhbWlsaWFyTWF0Y2hOb2RlU3RhdGUSFQoN",
            "TWF0Y2hlc1BsYXllZBgBIAEoBWIGcHJvdG8z"));
      // No dependencies are passed. The single name MatchesPlayed binds to the message's one
      // field, and the nulls mean no oneofs, enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.FamiliarMatchNodeState), global::SelbeRel.Models.Network.FamiliarMatchNodeState.Parser, new[]{ "MatchesPlayed" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
