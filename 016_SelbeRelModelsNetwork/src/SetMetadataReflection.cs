/*
 * Builds the protobuf file descriptor for the SetMetadata and SubsetMetadata messages and exposes
 * it through Descriptor. The static constructor runs once per process, before the first access to
 * Descriptor. It decodes an embedded base64 serialized descriptor and links it against the
 * descriptors of its imports: SetCollationReflection and the well-known Timestamp type. It then
 * binds each message to its CLR type and parser so runtime reflection can find them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from SetMetadata.proto</summary>
  public static class SetMetadataReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor, so callers of Descriptor never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Reading each dependency's Descriptor runs that class's static constructor first, so imported
    /// descriptors are built before this one.
    /// </summary>
    static SetMetadataReflection() {
      byte[] base64Descriptor =
          global::System.Convert.FromBase64String(
              "ChFTZXRNZXRhZGF0YS5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0" +
              "d29yaxoSU2V0Q29sbGF0aW9uLnByb3RvGh9nb29nbGUvcHJvdG9idWYvdGlt" +
              "ZXN0YW1wLnByb3RvIpwDCgtTZXRNZXRhZGF0YRIPCgdTZXRDb2RlGAEgASgJ" +
              "Ej4KCkNvbGxhdGlvbnMYAiADKAsyKi5XaXphcmRzLkFyZW5hLk1vZGVscy5O" +
              "ZXR3b3JrLlNldENvbGxhdGlvbhIcChRBdmFpbGFiaWxpdHlJbnRlcm5hbBgD" +
              "IAEoBRIvCgtSZWxlYXNlRGF0ZRgEIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5U" +
              "aW1lc3RhbXASFAoMSXNCb251c1NoZWV0GAUgASgIEhMKC0lzUHVibGlzaGVk" +
              "GAYgASgIEhYKDklzTWFqb3JDYXJkc2V0GAcgASgIEhYKDlNldENvZGVBbGlh" +
              "c2VzGAggAygJEhoKEkJvbnVzU2hlZXRTZXRDb2RlcxgJIAMoCRIeChZEaWdp" +
              "dGFsUmVsZWFzZVNldENvZGVzGAogAygJEkEKC1JlbGF0ZWRTZXRzGAsgAygL" +
              "MiwuV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5TdWJzZXRNZXRhZGF0" +
              "YRITCgtHYW1lVmVyc2lvbhgMIAEoCSKrAQoOU3Vic2V0TWV0YWRhdGESDwoH" +
              "U2V0Q29kZRgBIAEoCRIPCgdTZXROYW1lGAIgASgJEi8KC1JlbGVhc2VEYXRl" +
              "GAMgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBITCgtJc1B1Ymxp" +
              "c2hlZBgEIAEoCBITCgtHYW1lVmVyc2lvbhgFIAEoCRIcChRBdmFpbGFiaWxp" +
              "dHlJbnRlcm5hbBgGIAEoBWIGcHJvdG8z");
      // The dependency array must match the imports recorded in the serialized descriptor. Each
      // property-name array pairs the message's fields, in declaration order, with the CLR
      // properties. The four trailing nulls mean no oneofs, nested enums, extensions or nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(base64Descriptor, new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.SetCollationReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.SetMetadata), global::SelbeRel.Models.Network.SetMetadata.Parser, new[]{ "SetCode", "Collations", "AvailabilityInternal", "ReleaseDate", "IsBonusSheet", "IsPublished", "IsMajorCardset", "SetCodeAliases", "BonusSheetSetCodes", "DigitalReleaseSetCodes", "RelatedSets", "GameVersion" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.SubsetMetadata), global::SelbeRel.Models.Network.SubsetMetadata.Parser, new[]{ "SetCode", "SetName", "ReleaseDate", "IsPublished", "GameVersion", "AvailabilityInternal" }, null, null, null, null)
        }));
    }
    #endregion
  }
}

#endregion Designer generated code
