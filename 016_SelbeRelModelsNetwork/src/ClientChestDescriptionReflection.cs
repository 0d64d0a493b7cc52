/*
 * Builds the protobuf file descriptor for the ClientChestDescription message once and exposes it
 * through Descriptor. The static constructor decodes the embedded Base64 descriptor bytes and
 * hands them to FromGeneratedCode. It passes them along with the Timestamp well-known type
 * descriptor and with the CLR type, parser and ten property names of ClientChestDescription.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from ClientChestDescription.proto</summary>
  public static class ClientChestDescriptionReflection {
    #region Descriptor
    /// <summary>File descriptor for ClientChestDescription.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first access to the class; if decoding or building
    /// throws, each later access fails with TypeInitializationException.
    /// </summary>
    static ClientChestDescriptionReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxDbGllbnRDaGVzdERlc2NyaXB0aW9uLnByb3RvEhxXaXphcmRzLkFyZW5h",
            "Lk1vZGVscy5OZXR3b3JrGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnBy",
            "b3RvIvUCChZDbGllbnRDaGVzdERlc2NyaXB0aW9uEg4KBmltYWdlMRgBIAEo",
            "CRIOCgZpbWFnZTIYAiABKAkSDgoGaW1hZ2UzGAMgASgJEg4KBnByZWZhYhgE",
            "IAEoCRITCgtyZWZlcmVuY2VJZBgFIAEoCRIUCgxoZWFkZXJMb2NLZXkYBiAB",
            "KAkSGQoRZGVzY3JpcHRpb25Mb2NLZXkYByABKAkSEAoIcXVhbnRpdHkYCCAB",
            "KAkSVgoJbG9jUGFyYW1zGAkgAygLMkMuV2l6YXJkcy5BcmVuYS5Nb2RlbHMu",
            "TmV0d29yay5DbGllbnRDaGVzdERlc2NyaXB0aW9uLkxvY1BhcmFtc0VudHJ5",
            "EjkKFUF2YWlsYWJsZURhdGVJbnRlcm5hbBgKIAEoCzIaLmdvb2dsZS5wcm90",
            "b2J1Zi5UaW1lc3RhbXAaMAoOTG9jUGFyYW1zRW50cnkSCwoDa2V5GAEgASgJ",
            "Eg0KBXZhbHVlGAIgASgFOgI4AWIGcHJvdG8z"));
      // The dependency array is read first, which builds the Timestamp descriptor ahead of this
      // one. Property names map by position onto the message fields, so "Image1" pairs with the
      // first field and "AvailableDateInternal" with the last. The single null stands for one
      // nested descriptor type with no CLR class.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ClientChestDescription), global::SelbeRel.Models.Network.ClientChestDescription.Parser, new[]{ "Image1", "Image2", "Image3", "Prefab", "ReferenceId", "HeaderLocKey", "DescriptionLocKey", "Quantity", "LocParams", "AvailableDateInternal" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
