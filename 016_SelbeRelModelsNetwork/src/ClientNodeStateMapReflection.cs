/*
 * Builds the protobuf file descriptor for ClientNodeStateMap once, so the runtime can reflect over
 * and parse that message. The static constructor decodes the embedded descriptor bytes and links
 * them to ClientNodeStateReflection's descriptor, which gets built first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from ClientNodeStateMap.proto</summary>
  public static class ClientNodeStateMapReflection {

    #region Descriptor
    /// <summary>File descriptor for ClientNodeStateMap.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, which the runtime runs before Descriptor is first
    /// read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ClientNodeStateMapReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhDbGllbnROb2RlU3RhdGVNYXAucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9k",
            "ZWxzLk5ldHdvcmsaFUNsaWVudE5vZGVTdGF0ZS5wcm90byLMAQoSQ2xpZW50",
            "Tm9kZVN0YXRlTWFwElQKCk5vZGVTdGF0ZXMYASADKAsyQC5XaXphcmRzLkFy",
            "ZW5hLk1vZGVscy5OZXR3b3JrLkNsaWVudE5vZGVTdGF0ZU1hcC5Ob2RlU3Rh",
            "dGVzRW50cnkaYAoPTm9kZVN0YXRlc0VudHJ5EgsKA2tleRgBIAEoCRI8CgV2",
            "YWx1ZRgCIAEoCzItLldpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuQ2xp",
            "ZW50Tm9kZVN0YXRlOgI4AWIGcHJvdG8z"));
      // Reading ClientNodeStateReflection.Descriptor here forces that class to initialize first.
      // "NodeStates" names the property bound to the message's field. The lone null in the nested
      // array stands for one nested descriptor that gets no CLR type of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.ClientNodeStateReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ClientNodeStateMap), global::SelbeRel.Models.Network.ClientNodeStateMap.Parser, new[]{ "NodeStates" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
