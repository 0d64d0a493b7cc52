/*
 * Builds and exposes the protobuf file descriptor for the GatheringPlayer message, decoding
 * embedded serialized data in a static constructor. It imports no other descriptors and binds only
 * that message type, with its parser and four property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Gathering/GatheringPlayer.proto</summary>
  public static class GatheringPlayerReflection {

    #region Descriptor
    /// <summary>File descriptor for Gathering/GatheringPlayer.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static GatheringPlayerReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9HYXRoZXJpbmcvR2F0aGVyaW5nUGxheWVyLnByb3RvEhxXaXphcmRzLkFy",
            "ZW5hLk1vZGVscy5OZXR3b3JrImgKD0dhdGhlcmluZ1BsYXllchIQCghQbGF5",
            "ZXJJZBgBIAEoCRITCgtEaXNwbGF5TmFtZRgCIAEoCRIYChBQcmVzZW5jZUlu",
            "dGVybmFsGAMgASgFEhQKDFJvbGVJbnRlcm5hbBgEIAEoBWIGcHJvdG8z"));
      // The empty dependency array means nothing is imported, and the null enum list means no enum
      // is bound here. The property names follow field-number order and must match the message's
      // properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GatheringPlayer), global::SelbeRel.Models.Network.GatheringPlayer.Parser, new[]{ "PlayerId", "DisplayName", "PresenceInternal", "RoleInternal" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
