/*
 * Builds the protobuf file descriptor for the TournamentPlayerReadyRoundReq message and serves it
 * from the Descriptor property. The static constructor turns embedded Base64 text into descriptor
 * bytes and registers the message's CLR type, parser and property names with it. This all happens
 * once, before Descriptor is first read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Tournament/TournamentPlayerReadyRoundReq.proto</summary>
  public static class TournamentPlayerReadyRoundReqReflection {

    #region Descriptor
    /// <summary>File descriptor for Tournament/TournamentPlayerReadyRoundReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has finished before this getter can run, so it never returns an
      // unset descriptor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static TournamentPlayerReadyRoundReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci5Ub3VybmFtZW50L1RvdXJuYW1lbnRQbGF5ZXJSZWFkeVJvdW5kUmVxLnBy",
            "b3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrIlkKHVRvdXJuYW1l",
            "bnRQbGF5ZXJSZWFkeVJvdW5kUmVxEhQKDFRvdXJuYW1lbnRJZBgBIAEoCRIQ",
            "CghQbGF5ZXJJZBgCIAEoCRIQCghBdmF0YXJJZBgDIAEoCWIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.TournamentPlayerReadyRoundReq), global::SelbeRel.Models.Network.TournamentPlayerReadyRoundReq.Parser, new[]{ "TournamentId", "PlayerId", "AvatarId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion
