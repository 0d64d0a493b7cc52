/*
 * Builds the protobuf file descriptor for the SetMetadataResponse message and exposes it through
 * Descriptor. It uses the same one-time static-constructor pattern as SetMetadataReflection, and
 * its four imports include that class's descriptor. Reading those dependency descriptors forces
 * their classes to initialize first, so the import chain resolves from the bottom up.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from SetMetadataResponse.proto</summary>
  public static class SetMetadataResponseReflection {
    #region Descriptor
    /// <summary>
    /// Set once by the static constructor and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// If any dependency class fails to initialize, the failure surfaces here as a
    /// type-initialization error when Descriptor is first read.
    /// </summary>
    static SetMetadataResponseReflection() {
      byte[] base64Descriptor =
          global::System.Convert.FromBase64String(
              "ChlTZXRNZXRhZGF0YVJlc3BvbnNlLnByb3RvEhxXaXphcmRzLkFyZW5hLk1v" +
              "ZGVscy5OZXR3b3JrGhFTZXRNZXRhZGF0YS5wcm90bxoOU2V0R3JvdXAucHJv" +
              "dG8aFFN0b3JlUGFja0dyb3VwLnByb3RvGiRLZXlWYWx1ZVBhaXJfU3RyaW5n" +
              "X0xpc3RfSW50MzIucHJvdG8irQIKE1NldE1ldGFkYXRhUmVzcG9uc2USOwoI" +
              "U2V0RGF0YXMYASADKAsyKS5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3Jr" +
              "LlNldE1ldGFkYXRhEjkKCVNldEdyb3VwcxgCIAMoCzImLldpemFyZHMuQXJl" +
              "bmEuTW9kZWxzLk5ldHdvcmsuU2V0R3JvdXASRAoOU3RvcmVTZXRHcm91cHMY" +
              "AyADKAsyLC5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLlN0b3JlUGFj" +
              "a0dyb3VwElgKElNldENvbGxlY3Rpb25Hcm91cBgEIAMoCzI8LldpemFyZHMu" +
              "QXJlbmEuTW9kZWxzLk5ldHdvcmsuS2V5VmFsdWVQYWlyX1N0cmluZ19MaXN0" +
              "X0ludDMyYgZwcm90bzM=");
      // The single registered type maps four fields, in declaration order, to the properties
      // SetDatas, SetGroups, StoreSetGroups and SetCollectionGroup. The nulls mark the absence of
      // oneofs, enums, extensions and nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(base64Descriptor, new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.SetMetadataReflection.Descriptor, global::SelbeRel.Models.Network.SetGroupReflection.Descriptor, global::SelbeRel.Models.Network.StorePackGroupReflection.Descriptor, global::SelbeRel.Models.Network.KeyValuePairStringListInt32Reflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.SetMetadataResponse), global::SelbeRel.Models.Network.SetMetadataResponse.Parser, new[]{ "SetDatas", "SetGroups", "StoreSetGroups", "SetCollectionGroup" }, null, null, null, null)
        }));
    }
    #endregion
  }
}

#endregion Designer generated code
