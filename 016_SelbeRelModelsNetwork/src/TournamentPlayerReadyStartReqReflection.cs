/*
 * Builds the protobuf file descriptor for the TournamentPlayerReadyStartReq message and exposes it
 * through Descriptor. The static constructor decodes embedded descriptor bytes and hands them to
 * FromGeneratedCode with the message type, its Parser and the names of its four properties. It
 * runs only once, before Descriptor is first accessed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Tournament/TournamentPlayerReadyStartReq.proto</summary>
  public static class TournamentPlayerReadyStartReqReflection {

    #region Descriptor
    /// <summary>File descriptor for Tournament/TournamentPlayerReadyStartReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Holds the one descriptor instance, which the static constructor sets and the Descriptor
    /// getter returns.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static TournamentPlayerReadyStartReqReflection() {
      // The Base64 fragments are joined before decoding, so splitting them differently changes
      // nothing, but altering any character corrupts the descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci5Ub3VybmFtZW50L1RvdXJuYW1lbnRQbGF5ZXJSZWFkeVN0YXJ0UmVxLnBy",
            "b3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrImkKHVRvdXJuYW1l",
            "bnRQbGF5ZXJSZWFkeVN0YXJ0UmVxEhQKDFRvdXJuYW1lbnRJZBgBIAEoCRIQ",
            "CghQbGF5ZXJJZBgCIAEoCRIQCghBdmF0YXJJZBgDIAEoCRIOCgZEZWNrSWQY",
            "BCABKAliBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.TournamentPlayerReadyStartReq), global::SelbeRel.Models.Network.TournamentPlayerReadyStartReq.Parser, new[]{ "TournamentId", "PlayerId", "AvatarId", "DeckId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion
