/*
 * Builds the protobuf file descriptor for CreateTournamentReq, a message with TournamentId,
 * PairingTypeInternal, MaxRounds, EventId and TournamentPlayers properties. It imports two other
 * descriptor files. Their Descriptor properties are read during construction, so
 * TournamentCmdTypeReflection and TournamentPlayerReflection are initialized first. The built
 * descriptor is cached in a static field and served by Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public static class CreateTournamentReqReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CreateTournamentReqReflection() {
      // The concatenated literals form one Base64 string, which is decoded into the serialized
      // descriptor. Malformed text would throw a FormatException inside the static constructor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRUb3VybmFtZW50L0NyZWF0ZVRvdXJuYW1lbnRSZXEucHJvdG8SHFdpemFy",
            "ZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsaIlRvdXJuYW1lbnQvVG91cm5hbWVu",
            "dENtZFR5cGUucHJvdG8aIVRvdXJuYW1lbnQvVG91cm5hbWVudFBsYXllci5w",
            "cm90byK3AQoTQ3JlYXRlVG91cm5hbWVudFJlcRIUCgxUb3VybmFtZW50SWQY",
            "ASABKAkSGwoTUGFpcmluZ1R5cGVJbnRlcm5hbBgCIAEoBRIRCglNYXhSb3Vu",
            "ZHMYAyABKAUSDwoHRXZlbnRJZBgEIAEoCRJJChFUb3VybmFtZW50UGxheWVy",
            "cxgFIAMoCzIuLldpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuVG91cm5h",
            "bWVudFBsYXllcmIGcHJvdG8z"));
      // The five property names bind to descriptor fields by position, so they must stay in field
      // order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.TournamentCmdTypeReflection.Descriptor, global::SelbeRel.Models.Network.TournamentPlayerReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.CreateTournamentReq), global::SelbeRel.Models.Network.CreateTournamentReq.Parser, new[]{ "TournamentId", "PairingTypeInternal", "MaxRounds", "EventId", "TournamentPlayers" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
