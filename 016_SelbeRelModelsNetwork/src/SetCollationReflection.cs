/*
 * Registers the protobuf descriptor for the SetCollation message with the Google.Protobuf runtime.
 * The static constructor decodes the base64 descriptor and calls FromGeneratedCode with no
 * dependencies. It links the SetCollation class and parser to CollationCode, CollationId and
 * FlavorId, and the Descriptor property returns the stored descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from SetCollation.proto</summary>
  public static class SetCollationReflection {
    #region Descriptor
    /// <summary>File descriptor for SetCollation.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static SetCollationReflection() {
      // The chunks are joined before decoding because the base64 is valid only as a whole.
      // FromBase64String throws FormatException on malformed text, which would surface as a
      // TypeInitializationException on first use.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJTZXRDb2xsYXRpb24ucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxzLk5l",
            "dHdvcmsiTAoMU2V0Q29sbGF0aW9uEhUKDUNvbGxhdGlvbkNvZGUYASABKAkS",
            "EwoLQ29sbGF0aW9uSWQYAiABKAUSEAoIRmxhdm9ySWQYAyABKAliBnByb3Rv",
            "Mw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.SetCollation), global::SelbeRel.Models.Network.SetCollation.Parser, new[]{ "CollationCode", "CollationId", "FlavorId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
