/*
 * Builds, once per process, the file descriptor for the Letter message and caches it for the
 * Descriptor property. Its static constructor decodes the embedded descriptor bytes and resolves
 * them against three dependencies: LetterContentReflection, LetterStateReflection and the
 * well-known Timestamp descriptor. It also registers the Letter class with its parser and the
 * names of its eight properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Letter.proto</summary>
  public static class LetterReflection {

    #region Descriptor
    /// <summary>File descriptor for Letter.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// This field is set only in the static constructor, which has finished before Descriptor can
    /// return it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static LetterReflection() {
      // The joined string decodes to the serialized descriptor, so the pieces must stay in order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxMZXR0ZXIucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsa",
            "E0xldHRlckNvbnRlbnQucHJvdG8aEUxldHRlclN0YXRlLnByb3RvGh9nb29n",
            "bGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvIvgCCgZMZXR0ZXISEgoKSWRJ",
            "bnRlcm5hbBgBIAEoCRIaChJMZXR0ZXJUeXBlSW50ZXJuYWwYAiABKAUSNwoT",
            "Q3JlYXRlZERhdGVJbnRlcm5hbBgDIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5U",
            "aW1lc3RhbXASNwoTVXBkYXRlZERhdGVJbnRlcm5hbBgEIAEoCzIaLmdvb2ds",
            "ZS5wcm90b2J1Zi5UaW1lc3RhbXASNgoSRXhwaXJ5RGF0ZUludGVybmFsGAUg",
            "ASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIcChRDaGFuZ2VTb3Vy",
            "Y2VJbnRlcm5hbBgGIAEoBRI8CgdDb250ZW50GAcgASgLMisuV2l6YXJkcy5B",
            "cmVuYS5Nb2RlbHMuTmV0d29yay5MZXR0ZXJDb250ZW50EjgKBVN0YXRlGAgg",
            "ASgLMikuV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5MZXR0ZXJTdGF0",
            "ZWIGcHJvdG8z"));
      // Reading each dependency's Descriptor triggers that class's own static initialisation
      // first, so the whole chain is built before this one. Every file that these bytes import
      // must appear in this array, or the field types it refers to cannot be resolved.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.LetterContentReflection.Descriptor, global::SelbeRel.Models.Network.LetterStateReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.Letter), global::SelbeRel.Models.Network.Letter.Parser, new[]{ "IdInternal", "LetterTypeInternal", "CreatedDateInternal", "UpdatedDateInternal", "ExpiryDateInternal", "ChangeSourceInternal", "Content", "State" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
