/*
 * Supplies the protobuf file descriptor for RestrictedColorIdentityOption, a message whose only
 * registered property is Colors. The static constructor decodes the base64 descriptor text and
 * builds the FileDescriptor with an empty dependency list. It keeps the result in a private field
 * that the Descriptor property returns.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from RestrictedColorIdentityOption.proto</summary>
  public static class RestrictedColorIdentityOptionReflection {
    #region Descriptor
    /// <summary>File descriptor for RestrictedColorIdentityOption.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// This field is written once by the static constructor and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static RestrictedColorIdentityOptionReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiNSZXN0cmljdGVkQ29sb3JJZGVudGl0eU9wdGlvbi5wcm90bxIcV2l6YXJk",
            "cy5BcmVuYS5Nb2RlbHMuTmV0d29yayIzCh1SZXN0cmljdGVkQ29sb3JJZGVu",
            "dGl0eU9wdGlvbhISCgZDb2xvcnMYASADKAVCAhAAYgZwcm90bzM="));
      // Passing the message's own Parser lets descriptor-driven code create and parse instances
      // without knowing the type at compile time.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.RestrictedColorIdentityOption), global::SelbeRel.Models.Network.RestrictedColorIdentityOption.Parser, new[]{ "Colors" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
