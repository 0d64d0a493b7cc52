/*
 * Builds, once per process, the protobuf file descriptor that describes the TournamentState
 * message and its ETournamentNotificationType enum. The static constructor decodes the embedded
 * descriptor bytes and links them to the player and pairing reflection holders, so those holders'
 * descriptors are built first. It also binds the TournamentState type and its parser to the
 * descriptor, so reflection and JSON formatting can find them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Tournament/TournamentState.proto</summary>
  public static partial class TournamentStateReflection {

    #region Descriptor
    /// <summary>File descriptor for Tournament/TournamentState.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so the value it returns is
      // already built.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, on the first access to the class. If decoding or building fails,
    /// the type stays unusable for the rest of the process.
    /// </summary>
    static TournamentStateReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBUb3VybmFtZW50L1RvdXJuYW1lbnRTdGF0ZS5wcm90bxIcV2l6YXJkcy5B",
            "cmVuYS5Nb2RlbHMuTmV0d29yaxohVG91cm5hbWVudC9Ub3VybmFtZW50UGxh",
            "eWVyLnByb3RvGiJUb3VybmFtZW50L1RvdXJuYW1lbnRQYWlyaW5nLnByb3Rv",
            "IvcECg9Ub3VybmFtZW50U3RhdGUSbQoaVG91cm5hbWVudE5vdGlmaWNhdGlv",
            "blR5cGUYASABKA4ySS5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLlRv",
            "dXJuYW1lbnRTdGF0ZS5FVG91cm5hbWVudE5vdGlmaWNhdGlvblR5cGUSFAoM",
            "VG91cm5hbWVudElkGAIgASgJEkkKEVRvdXJuYW1lbnRQbGF5ZXJzGAMgAygL",
            "Mi4uV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5Ub3VybmFtZW50UGxh",
            "eWVyEksKElRvdXJuYW1lbnRQYWlyaW5ncxgEIAMoCzIvLldpemFyZHMuQXJl",
            "bmEuTW9kZWxzLk5ldHdvcmsuVG91cm5hbWVudFBhaXJpbmcSEQoJTWF4Um91",
            "bmRzGAUgASgFEhIKCkZvcm1hdE5hbWUYBiABKAkSGwoTUGFpcmluZ1R5cGVJ",
            "bnRlcm5hbBgHIAEoBRISCgpUaW1lb3V0U2VjGAggASgFEhsKE09wcG9uZW50",
            "RGlzcGxheU5hbWUYCSABKAkSRwoPSW5hY3RpdmVQbGF5ZXJzGAogAygLMi4u",
            "V2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5Ub3VybmFtZW50UGxheWVy",
            "IogBChtFVG91cm5hbWVudE5vdGlmaWNhdGlvblR5cGUSCwoHSW52YWxpZBAA",
            "EhUKEVRvdXJuYW1lbnRJc1JlYWR5EAESEAoMUm91bmRTdGFydGVkEAISFAoQ",
            "Um91bmRSZWFkeVVwZGF0ZRADEh0KGU90aGVyTWF0Y2hDb21wbGV0ZWRVcGRh",
            "dGUQBEIaqgIXU2VsYmVSZWwuTW9kZWxzLk5ldHdvcmtiBnByb3RvMw=="));
      // The dependency array supplies the descriptors this one refers to. The ten property names
      // are matched to the message's fields in order, and the enum type is registered so that enum
      // values map to ETournamentNotificationType.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.TournamentPlayerReflection.Descriptor, global::SelbeRel.Models.Network.TournamentPairingReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.TournamentState), global::SelbeRel.Models.Network.TournamentState.Parser, new[]{ "TournamentNotificationType", "TournamentId", "TournamentPlayers", "TournamentPairings", "MaxRounds", "FormatName", "PairingTypeInternal", "TimeoutSec", "OpponentDisplayName", "InactivePlayers" }, null, new[]{ typeof(global::SelbeRel.Models.Network.ETournamentNotificationType) }, null, null)
          }));
    }
    #endregion

  }


}

#endregion Designer generated code
