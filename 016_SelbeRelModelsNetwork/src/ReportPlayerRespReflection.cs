/*
 * Builds and exposes the protobuf file descriptor for the ReportPlayerResp message so reflection
 * and parsing code can look the message up. The static constructor decodes the embedded base64
 * descriptor text and registers it with an empty dependency list. The Descriptor property returns
 * the stored result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from ReportPlayerResp.proto</summary>
  public static class ReportPlayerRespReflection {
    #region Descriptor
    /// <summary>File descriptor for ReportPlayerResp.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ReportPlayerRespReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZSZXBvcnRQbGF5ZXJSZXNwLnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVs",
            "cy2MQMD6m7EqUhSYYKEafR8jjPZhZGjfnlFyx2UxBtUps6JyQr=="));
      // Where other registrations list property names, this one passes null, so ReportPlayerResp
      // gets no named field accessors for reflection.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ReportPlayerResp), global::SelbeRel.Models.Network.ReportPlayerResp.Parser, null, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
