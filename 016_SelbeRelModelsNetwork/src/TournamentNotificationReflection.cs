/*
 * Builds the protobuf file descriptor for the TournamentNotification message and the
 * ETournamentNotificationType enum, once, on first use of this class, so the runtime can parse,
 * format and reflect over them. The static constructor decodes the embedded serialized descriptor
 * bytes and links them to TournamentStateReflection.Descriptor, which must already exist. That
 * dependency is needed because the notification has a TournamentState field. Callers read the
 * result through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Tournament/TournamentNotification.proto</summary>
  public static class TournamentNotificationReflection {

    #region Descriptor
    /// <summary>
    /// Only the static constructor sets this, and the runtime runs that constructor before
    /// Descriptor is first read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static TournamentNotificationReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CidUb3VybmFtZW50L1RvdXJuYW1lbnROb3RpZmljYXRpb24ucHJvdG8SHFdp",
            "emFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsaIFRvdXJuYW1lbnQvVG91cm5h",
            "bWVudFN0YXRlLnByb3RvIoYCChZUb3VybmFtZW50Tm90aWZpY2F0aW9uEl0K",
            "GlRvdXJuYW1lbnROb3RpZmljYXRpb25UeXBlGAEgASgOMjkuV2l6YXJkcy5B",
            "cmVuYS5Nb2RlbHMuTmV0d29yay5FVG91cm5hbWVudE5vdGlmaWNhdGlvblR5",
            "cGUSFAoMVG91cm5hbWVudElkGAIgASgJEhUKDU9wcG9uZW50TmFtZXMYAyAD",
            "KAkSGAoQUmVhZGllZFBsYXllcklkcxgEIAMoCRJGCg9Ub3VybmFtZW50U3Rh",
            "dGUYBSABKAsyLS5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLlRvdXJu",
            "YW1lbnRTdGF0ZSqIAQobRVRvdXJuYW1lbnROb3RpZmljYXRpb25UeXBlEgsK",
            "B0ludmFsaWQQABIVChFUb3VybmFtZW50SXNSZWFkeRABEhAKDFJvdW5kU3Rh",
            "cnRlZBACEhQKEFJvdW5kUmVhZHlVcGRhdGUQAxIdChlPdGhlck1hdGNoQ29t",
            "cGxldGVkVXBkYXRlEARiBnByb3RvMw=="));
      // The dependency array and the type info must match the embedded bytes: one enum type, then
      // one message type with its Parser. The message's five property names are listed in field
      // order, and reflection maps each name to its field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { TournamentStateReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SelbeRel.Models.Network.ETournamentNotificationType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.TournamentNotification), global::SelbeRel.Models.Network.TournamentNotification.Parser, new[]{ "TournamentNotificationType", "TournamentId", "OpponentNames", "ReadiedPlayerIds", "TournamentState" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
#endregion Designer generated code
