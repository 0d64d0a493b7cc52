/*
 * Builds the protobuf file descriptor for the TournamentPlayer message, which depends on the
 * descriptor published by TournamentOpponentReflection. The static constructor decodes embedded
 * descriptor bytes and passes them to FromGeneratedCode with that dependency and with the
 * message's type, parser and eleven property names. Reading
 * TournamentOpponentReflection.Descriptor during this construction makes the runtime initialize
 * that class first. The dependency descriptor therefore exists before this one is built.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Tournament/TournamentPlayer.proto</summary>
  public static class TournamentPlayerReflection {

    #region Descriptor
    /// <summary>File descriptor for Tournament/TournamentPlayer.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this getter triggers the static constructor, and with it the
      // construction of the dependency's descriptor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static TournamentPlayerReflection() {
      // These bytes are parsed together with the dependency list below, so references to types
      // from the imported file resolve against that descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFUb3VybmFtZW50L1RvdXJuYW1lbnRQbGF5ZXIucHJvdG8SHFdpemFyZHMu",
            "QXJlbmEuTW9kZWxzLk5ldHdvcmsaI1RvdXJuYW1lbnQvVG91cm5hbWVudE9w",
            "cG9uZW50LnByb3RvIvQCChBUb3VybmFtZW50UGxheWVyEhAKCFBsYXllcklk",
            "GAEgASgJEhMKC0Rpc3BsYXlOYW1lGAIgASgJEg4KBlRlYW1JZBgDIAEoBRJL",
            "ChFQcmV2aW91c09wcG9uZW50cxgEIAMoCzIwLldpemFyZHMuQXJlbmEuTW9k",
            "ZWxzLk5ldHdvcmsuVG91cm5hbWVudE9wcG9uZW50EhMKC01hdGNoUG9pbnRz",
            "GAUgASgFEiwKJFRpZWJyZWFrZXJPcHBvbmVudE1hdGNoV2luUGVyY2VudGFn",
            "ZRgGIAEoAhIjChtUaWVicmVha2VyR2FtZVdpblBlcmNlbnRhZ2UYByABKAIS",
            "KwojVGllYnJlYWtlck9wcG9uZW50R2FtZVdpblBlcmNlbnRhZ2UYCCABKAIS",
            "DgoGRGVja0lkGAkgASgJEhAKCEF2YXRhcklkGAogASgJEiUKHVRvdXJuYW1l",
            "bnRQbGF5ZXJTdGF0ZUludGVybmFsGAsgASgFYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.TournamentOpponentReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.TournamentPlayer), global::SelbeRel.Models.Network.TournamentPlayer.Parser, new[]{ "PlayerId", "DisplayName", "TeamId", "PreviousOpponents", "MatchPoints", "TiebreakerOpponentMatchWinPercentage", "TiebreakerGameWinPercentage", "TiebreakerOpponentGameWinPercentage", "DeckId", "AvatarId", "TournamentPlayerStateInternal" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion
