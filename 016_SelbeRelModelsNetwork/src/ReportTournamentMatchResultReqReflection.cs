/*
 * Holds the protobuf file descriptor for the ReportTournamentMatchResultReq message, which sits
 * under the Tournament folder path, for the Google.Protobuf reflection runtime. A static
 * constructor decodes the base64 descriptor text, builds the FileDescriptor with no dependencies,
 * and stores it for the Descriptor property. The CLR registration ties the message class and its
 * parser to three property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Tournament/ReportTournamentMatchResultReq.proto</summary>
  public static class ReportTournamentMatchResultReqReflection {
    #region Descriptor
    /// <summary>File descriptor for Tournament/ReportTournamentMatchResultReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Static initialization is complete before this getter runs, so the getter only returns the
      // stored descriptor and never builds one.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ReportTournamentMatchResultReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci9Ub3VybmFtZW50L1JlcG9ydFRvdXJuYW1lbnRNYXRjaFJlc3VsdFJlcS5w",
            "cm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yayJvCh5SZXBvcnRU",
            "b3VybmFtZW50TWF0Y2hSZXN1bHRSZXESFAoMVG91cm5hbWVudElkGAEgASgJ",
            "EhAKCFBsYXllcklkGAIgASgJEiUKHVRvdXJuYW1lbnRNYXRjaFJlc3VsdElu",
            "dGVybmFsGAMgASgFYgZwcm90bzM="));
      // TournamentId, PlayerId and TournamentMatchResultInternal are matched by position to the
      // fields in the descriptor bytes, so their count and order have to agree with those fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ReportTournamentMatchResultReq), global::SelbeRel.Models.Network.ReportTournamentMatchResultReq.Parser, new[]{ "TournamentId", "PlayerId", "TournamentMatchResultInternal" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
