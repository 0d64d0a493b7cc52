/*
 * Builds and caches the protobuf file descriptor for KeyValuePair_String_String, pairing its Key
 * and Value properties with the message fields. The static constructor decodes the base64 bytes
 * and calls FileDescriptor.FromGeneratedCode once; Descriptor then returns that same instance on
 * every read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from KeyValuePair_String_String.proto</summary>
  public static class KeyValuePairStringStringReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static KeyValuePairStringStringReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
          "CiBLZXlWYWx1ZVBhaXJfU3RyaW5nX1N0cmluZy5wcm90bxIcV2l6YXJkcy5B",
          "cmVuYS5Nb2RlbHMuTmV0d29yayI4ChpLZXlWYWx1ZVBhaXJfU3RyaW5nX1N0",
          "cmluZxILCgNLZXkYASABKAkSDQoFVmFsdWUYAiABKAliBnByb3RvMw=="));
      // The two leading nulls give no file-level enum types or extensions, and the four nulls
      // after the property names give the message no oneofs, nested enums, extensions or nested
      // types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.KeyValuePair_String_String), global::SelbeRel.Models.Network.KeyValuePair_String_String.Parser, new[]{ "Key", "Value" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
