/*
 * Builds the protobuf file descriptor for ClientTierRewardNodeState once and exposes it through
 * Descriptor. The descriptor is bound to the message's CLR class, its parser and its single
 * CurrentTiers property for reflection-based access.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace SelbeRel.Models.Network {

  #region Descriptor
  public static class ClientTierRewardNodeStateReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded Base64 bytes and builds the descriptor on first use. No other
    /// descriptor file is imported, so none has to be initialised first.
    /// </summary>
    static ClientTierRewardNodeStateReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9DbGllbnRUaWVyUmV3YXJkTm9kZVN0YXRlLnByb3RvEhxXaXphcmRzLkFy",
            "ZW5hLk1vZGVscy5OZXR3b3JrIjEKGUNsaWVudFRpZXJSZXdhcmROb2RlU3Rh",
            "dGUSFAoMQ3VycmVudFRpZXJzGAEgAygJYgZwcm90bzM="));
      // The property name array holds one entry, matching the message's single field by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ClientTierRewardNodeState), global::SelbeRel.Models.Network.ClientTierRewardNodeState.Parser, new[]{ "CurrentTiers" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #endregion

}

#endregion Designer generated code
