/*
 * Builds and exposes the protobuf file descriptor for the ReportPlayerReq message so the
 * Google.Protobuf runtime can reflect over it. A static constructor turns the embedded base64 text
 * into descriptor bytes. It passes them to FileDescriptor.FromGeneratedCode along with the
 * Timestamp and wrapper descriptors they depend on. The Descriptor property then returns the
 * stored result, and the CLR type info links the message class and its parser to seven property
 * names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from ReportPlayerReq.proto</summary>
  public static class ReportPlayerReqReflection {
    #region Descriptor
    /// <summary>File descriptor for ReportPlayerReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor finishes before this getter first runs, so the getter only reads a
      // descriptor that is already built.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ReportPlayerReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVSZXBvcnRQbGF5ZXJSZXEucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxz",
            "Lk5ldHdvcmsaH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdv",
            "b2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90byL9AQoPUmVwb3J0UGxheWVy",
            "UmVxEhIKClJlcG9ydGVlSWQYASABKAkSGgoSUmVwb3J0ZWVTY3JlZW5OYW1l",
            "GAIgASgJEhgKEENhdGVnb3J5SW50ZXJuYWwYAyABKAUSDwoHQ29tbWVudBgE",
            "IAEoCRItCglUaW1lc3RhbXAYBSABKAsyGi5nb29nbGUucHJvdG9idWYuVGlt",
            "ZXN0YW1wEi8KCU1lc3NhZ2VJZBgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T",
            "dHJpbmdWYWx1ZRIvCglTZXNzaW9uSWQYByABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWViBnByb3RvMw=="));
      // FromGeneratedCode resolves imported types against the descriptors in the dependency array,
      // here the well-known Timestamp and wrapper types. The seven names are matched to the
      // message's fields by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ReportPlayerReq), global::SelbeRel.Models.Network.ReportPlayerReq.Parser, new[]{ "ReporteeId", "ReporteeScreenName", "CategoryInternal", "Comment", "Timestamp", "MessageId", "SessionId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
