/*
 * Builds the protobuf file descriptor that describes the TournamentPairing message and exposes it
 * through Descriptor for reflection-based Google.Protobuf features. The static constructor decodes
 * an embedded serialized descriptor and passes it to FromGeneratedCode with the message type, its
 * Parser and its property names. The runtime runs that constructor once, before Descriptor is
 * first read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Tournament/TournamentPairing.proto</summary>
  public static class TournamentPairingReflection {

    #region Descriptor
    /// <summary>File descriptor for Tournament/TournamentPairing.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor and never changed afterwards, so every read of
    /// Descriptor returns the same instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static TournamentPairingReflection() {
      // Keep the concatenated Base64 text intact, because an edited fragment can corrupt the
      // decoded descriptor and make the type initializer throw.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJUb3VybmFtZW50L1RvdXJuYW1lbnRQYWlyaW5nLnByb3RvEhxXaXphcmRz",
            "LkFyZW5hLk1vZGVscy5OZXR3b3JrIq8BChFUb3VybmFtZW50UGFpcmluZxIc",
            "ChRQbGF5ZXJPbmVEaXNwbGF5TmFtZRgBIAEoCRITCgtQbGF5ZXJPbmVJZBgC",
            "IAEoCRIcChRQbGF5ZXJUd29EaXNwbGF5TmFtZRgDIAEoCRITCgtQbGF5ZXJU",
            "d29JZBgEIAEoCRIlCh1Ub3VybmFtZW50TWF0Y2hSZXN1bHRJbnRlcm5hbBgF",
            "IAEoBRINCgVSb3VuZBgGIAEoBWIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.TournamentPairing), global::SelbeRel.Models.Network.TournamentPairing.Parser, new[]{ "PlayerOneDisplayName", "PlayerOneId", "PlayerTwoDisplayName", "PlayerTwoId", "TournamentMatchResultInternal", "Round" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion
