/*
 * Builds the protobuf file descriptor for TokenDefinition.proto once per process and exposes it
 * through a read-only property. The static constructor decodes an embedded Base64 descriptor and
 * links it to the Timestamp well-known type it depends on. It then registers the TokenDefinition
 * message with its parser and property names.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from TokenDefinition.proto</summary>
  public static partial class TokenDefinitionReflection {

    #region Descriptor
    /// <summary>File descriptor for TokenDefinition.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor. The runtime runs that constructor before any member
    /// of this class is first used, so Descriptor never returns this field unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static TokenDefinitionReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVUb2tlbkRlZmluaXRpb24ucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxz",
            "Lk5ldHdvcmsaH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8i8wEK",
            "D1Rva2VuRGVmaW5pdGlvbhIPCgdUb2tlbklkGAEgASgJEjoKFkV4cGlyYXRp",
            "b25EYXRlSW50ZXJuYWwYAiABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0",
            "YW1wEhkKEVRva2VuVHlwZUludGVybmFsGAMgASgFEhoKElRodW1ibmFpbElt",
            "YWdlTmFtZRgEIAEoCRISCgpQcmVmYWJOYW1lGAUgASgJEhQKDEhlYWRlckxv",
            "Y0tleRgGIAEoCRIZChFEZXNjcmlwdGlvbkxvY0tleRgHIAEoCRIXCg9EaXNw",
            "bGF5UHJpb3JpdHkYCCABKAVCGqoCF1NlbGJlUmVsLk1vZGVscy5OZXR3b3Jr",
            "YgZwcm90bzM="));
      // The Timestamp descriptor is passed in as a dependency. The eight property names are paired
      // with the message's fields in order, so their order must match the field order in the
      // descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.TokenDefinition), global::SelbeRel.Models.Network.TokenDefinition.Parser, new[]{ "TokenId", "ExpirationDateInternal", "TokenTypeInternal", "ThumbnailImageName", "PrefabName", "HeaderLocKey", "DescriptionLocKey", "DisplayPriority" }, null, null, null, null)
          }));
    }
    #endregion

  }


}

#endregion Designer generated code
