/*
 * Builds and caches the protobuf file descriptor for a message type with two Timestamp-typed
 * fields. A static constructor decodes an embedded serialized descriptor and links it to the
 * Timestamp file descriptor as its dependency. It also maps the message to its CLR class, its
 * parser and two property names. Descriptor then hands back that single cached result to every
 * caller.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from ProgressionHistoryStateDataState.proto</summary>
  public static partial class ProgressionHistoryStateDataStateReflection {

    #region Descriptor
    /// <summary>File descriptor for ProgressionHistoryStateDataState.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before Descriptor is first read, so every caller shares one descriptor instance.
    /// A failure to decode or link surfaces as a TypeInitializationException on that first access.
    /// </summary>
    static ProgressionHistoryStateDataStateReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZQcm9ncmVzc2lvbkhpc3RvcnlTdGF0ZURhdGFTdGF0ZS5wcm90bxIcV2l6",
            "YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yaxofZ29vZ2xlL3Byb3RvYnVmL3Rp",
            "bWVzdGFtcC5wcm90byKnAQogUHJvZ3Jlc3Npb25IaXN0b3J5U3RhdGVEYXRh",
            "U3RhdGUSQAocQXZhaWxhYmxlRGF0ZVRpbWVVVENJbnRlcm5hbBgBIAEoCzIa",
            "Lmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASQQodUHJvZ3Jlc3NlZERhdGVU",
            "aW1lVVRDSW50ZXJuYWwYAiABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0",
            "YW1wQhqqAhdTZWxiZVJlbC5Nb2RlbHMuTmV0d29ya2IGcHJvdG8z"));
      // The Timestamp descriptor is passed as a dependency so the Timestamp-typed fields can be
      // resolved. The string array names the CLR properties that reflection uses for this
      // message's fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ProgressionHistoryStateDataState), global::SelbeRel.Models.Network.ProgressionHistoryStateDataState.Parser, new[]{ "AvailableDateTimeUTCInternal", "ProgressedDateTimeUTCInternal" }, null, null, null, null)
          }));
    }
    #endregion

  }


}

#endregion Designer generated code
