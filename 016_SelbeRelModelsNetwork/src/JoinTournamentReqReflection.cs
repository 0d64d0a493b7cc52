/*
 * Builds the protobuf file descriptor for the JoinTournamentReq message and keeps it for the life
 * of the process. The static constructor decodes embedded base64 descriptor bytes and passes them
 * to FileDescriptor.FromGeneratedCode, which ties the message type, its parser and its four
 * property names together; Descriptor just returns the cached result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Tournament/JoinTournamentReq.proto</summary>
  public static class JoinTournamentReqReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static JoinTournamentReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
          "CiJUb3VybmFtZW50L0pvaW5Ub3VybmFtZW50UmVxLnByb3RvEhxXaXphcmRz",
          "LkFyZW5hLk1vZGVscy5OZXR3b3JrImIKEUpvaW5Ub3VybmFtZW50UmVxEhAK",
          "CFBsYXllcklkGAEgASgJEhMKC0Rpc3BsYXlOYW1lGAIgASgJEhQKDFRvdXJu",
          "YW1lbnRJZBgDIAEoCRIQCghBdmF0YXJJZBgEIAEoCWIGcHJvdG8z"));
      // No dependency descriptors are passed, so this proto file imports nothing; the names
      // PlayerId, DisplayName, TournamentId and AvatarId are matched to the message's fields in
      // that order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.JoinTournamentReq), global::SelbeRel.Models.Network.JoinTournamentReq.Parser, new[]{ "PlayerId", "DisplayName", "TournamentId", "AvatarId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
