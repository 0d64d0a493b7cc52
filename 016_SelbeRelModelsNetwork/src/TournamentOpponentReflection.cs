/*
 * Builds the protobuf file descriptor for the TournamentOpponent message the first time this class
 * is used, and exposes it through Descriptor so the runtime can parse, format and reflect over
 * that message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Tournament/TournamentOpponent.proto</summary>
  public static class TournamentOpponentReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static TournamentOpponentReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiNUb3VybmFtZW50L1RvdXJuYW1lbnRPcHBvbmVudC5wcm90bxIcV2l6YXJk",
            "cy5BcmVuYS5Nb2RlbHMuTmV0d29yayJTChJUb3VybmFtZW50T3Bwb25lbnQS",
            "EAoIUGxheWVySWQYASABKAkSEwoLRGlzcGxheU5hbWUYAiABKAkSFgoOUmVz",
            "dWx0SW50ZXJuYWwYAyABKAViBnByb3RvMw=="));
      // The empty dependency array and null enum list make this descriptor stand alone. Reflection
      // binds the three names to PlayerId, DisplayName and ResultInternal, and Parser builds
      // instances when decoding.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.TournamentOpponent), global::SelbeRel.Models.Network.TournamentOpponent.Parser, new[]{ "PlayerId", "DisplayName", "ResultInternal" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
#endregion Designer generated code
