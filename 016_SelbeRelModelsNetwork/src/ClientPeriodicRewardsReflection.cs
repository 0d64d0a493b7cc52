/*
 * Builds the protobuf file descriptor for the ClientPeriodicRewards message once and exposes it
 * through Descriptor. The static constructor decodes the embedded serialized schema and links it
 * against the chest-description and Timestamp descriptors it imports. It then binds the message to
 * its CLR class, its parser and six property names, so reflection-based code can reach each field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace SelbeRel.Models.Network {

  #region Descriptor
  public static class ClientPeriodicRewardsReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property first runs the static constructor, so callers get the descriptor only
    /// after it has been fully built.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and not changed afterwards, so every caller shares
    /// the same instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ClientPeriodicRewardsReflection() {
      // string.Concat rejoins the chunks before Base64 decoding; the resulting bytes are the
      // serialized schema, so altering any chunk changes what the runtime believes the message
      // looks like.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtDbGllbnRQZXJpb2RpY1Jld2FyZHMucHJvdG8SHFdpemFyZHMuQXJlbmEu",
            "TW9kZWxzLk5ldHdvcmsaHENsaWVudENoZXN0RGVzY3JpcHRpb24ucHJvdG8a",
            "H2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8i2AUKFUNsaWVudFBl",
            "cmlvZGljUmV3YXJkcxIdChVEYWlseVJld2FyZFNlcXVlbmNlSWQYASABKAUS",
            "RQohRGFpbHlSZXdhcmRSZXNldFRpbWVzdGFtcEludGVybmFsGAIgASgLMhou",
            "Z29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIeChZXZWVrbHlSZXdhcmRTZXF1",
            "ZW5jZUlkGAMgASgFEkYKIldlZWtseVJld2FyZFJlc2V0VGltZXN0YW1wSW50",
            "ZXJuYWwYBCABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEnsKHERh",
            "aWx5UmV3YXJkQ2hlc3REZXNjcmlwdGlvbnMYBSADKAsyVS5XaXphcmRzLkFy",
            "ZW5hLk1vZGVscy5OZXR3b3JrLkNsaWVudFBlcmlvZGljUmV3YXJkcy5EYWls",
            "eVJld2FyZENoZXN0RGVzY3JpcHRpb25zRW50cnkSfQodV2Vla2x5UmV3YXJk",
            "Q2hlc3REZXNjcmlwdGlvbnMYBiADKAsyVi5XaXphcmRzLkFyZW5hLk1vZGVs",
            "cy5OZXR3b3JrLkNsaWVudFBlcmlvZGljUmV3YXJkcy5XZWVrbHlSZXdhcmRD",
            "aGVzdERlc2NyaXB0aW9uc0VudHJ5GnkKIURhaWx5UmV3YXJkQ2hlc3REZXNj",
            "cmlwdGlvbnNFbnRyeRILCgNrZXkYASABKAUSQwoFdmFsdWUYAiABKAsyNC5X",
            "aXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkNsaWVudENoZXN0RGVzY3Jp",
            "cHRpb246AjgBGnoKIldlZWtseVJld2FyZENoZXN0RGVzY3JpcHRpb25zRW50",
            "cnkSCwoDa2V5GAEgASgFEkMKBXZhbHVlGAIgASgLMjQuV2l6YXJkcy5BcmVu",
            "YS5Nb2RlbHMuTmV0d29yay5DbGllbnRDaGVzdERlc2NyaXB0aW9uOgI4AWIG",
            "cHJvdG8z"));
      // Each dependency is passed as its own Descriptor property, which runs that class's static
      // constructor first so imported types resolve. Property names are matched to fields by
      // position and must follow the field order in the descriptor. The two null nested entries
      // give those nested messages no CLR class of their own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.ClientChestDescriptionReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ClientPeriodicRewards), global::SelbeRel.Models.Network.ClientPeriodicRewards.Parser, new[]{ "DailyRewardSequenceId", "DailyRewardResetTimestampInternal", "WeeklyRewardSequenceId", "WeeklyRewardResetTimestampInternal", "DailyRewardChestDescriptions", "WeeklyRewardChestDescriptions" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, })
          }));
    }
    #endregion

  }
  #endregion

}

#endregion Designer generated code
