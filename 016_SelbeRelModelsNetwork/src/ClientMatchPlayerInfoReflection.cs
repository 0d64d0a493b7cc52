#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from ClientMatchPlayerInfo.proto</summary>
  public static class ClientMatchPlayerInfoReflection {
    #region Descriptor
    /// <summary>File descriptor for ClientMatchPlayerInfo.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // This getter is non-null once the static constructor has assigned the field.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once on first access. Exceptions from it make every later use throw
    /// TypeInitializationException.
    /// </summary>
    static ClientMatchPlayerInfoReflection() {
      // This is a serialized descriptor, and hand changes break decoding or building at type
      // initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtDbGllbnRNYXRjaFBsYXllckluZm8ucHJvdG8SHFdpemFyZHMuQXJlbmEu",
            "TW9kZWxzLk5ldHdvcmsaGFByZWZlcnJlZENvc21ldGljcy5wcm90byKrAgoV",
            "Q2xpZW50TWF0Y2hQbGF5ZXJJbmZvEhIKClNjcmVlbk5hbWUYASABKAkSFAoM",
            "UmFua2luZ0NsYXNzGAIgASgJEhMKC1JhbmtpbmdUaWVyGAMgASgFEhgKEE15",
            "dGhpY1BlcmNlbnRpbGUYBCABKAESHgoWTXl0aGljTGVhZGVyYm9hcmRQbGFj",
            "ZRgFIAEoBRIOCgZJc1dvdGMYBiABKAgSDgoGU2VhdElkGAcgASgFEg4KBlRl",
            "YW1JZBgIIAEoBRIbCg9Db21tYW5kZXJHcnBJZHMYCSADKA1CAhAAEkwKEkNv",
            "c21ldGljc1NlbGVjdGlvbhgKIAEoCzIwLldpemFyZHMuQXJlbmEuTW9kZWxz",
            "Lk5ldHdvcmsuUHJlZmVycmVkQ29zbWV0aWNzYgZwcm90bzM="));
      // The PreferredCosmetics descriptor is initialized first because it is read here. The
      // property names, including "IsAlvivik", are matched by position to the descriptor fields,
      // so reordering or renaming one without the other breaks reflection lookups. The final null
      // means there are no nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.PreferredCosmeticsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ClientMatchPlayerInfo), global::SelbeRel.Models.Network.ClientMatchPlayerInfo.Parser, new[]{ "ScreenName", "RankingClass", "RankingTier", "MythicPercentile", "MythicLeaderboardPlace", "IsAlvivik", "SeatId", "TeamId", "CommanderGrpIds", "CosmeticsSelection" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
