/*
 * Builds and caches the protobuf file descriptor for KeyValuePair_String_List_Int32, a message
 * with a Key and a Value property. The static constructor runs before Descriptor is first read,
 * decodes the embedded base64 bytes and registers the message type and its parser through
 * FileDescriptor.FromGeneratedCode.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from KeyValuePair_String_List_Int32.proto</summary>
  public static class KeyValuePairStringListInt32Reflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reads the static field without locking, because the runtime finishes the static constructor
    /// before any caller can reach this getter.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static KeyValuePairStringListInt32Reflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
          "CiRLZXlWYWx1ZVBhaXJfU3RyaW5nX0xpc3RfSW50MzIucHJvdG8SHFdpemFy",
          "ZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsiPAoeS2V5VmFsdWVQYWlyX1N0cmlu",
          "Z19MaXN0X0ludDMyEgsKA0tleRgBIAEoCRINCgVWYWx1ZRgCIAMoBWIGcHJv",
          "dG8z"));
      // Passing an empty dependency array makes this descriptor stand alone, with no other proto
      // files to resolve.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.KeyValuePair_String_List_Int32), global::SelbeRel.Models.Network.KeyValuePair_String_List_Int32.Parser, new[]{ "Key", "Value" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
