/*
 * Builds the protobuf file descriptor for ClientProgressNodeState once and exposes it through
 * Descriptor. The descriptor is bound to the message's CLR class, its parser and its two
 * properties, CurrentProgress and CompletionCount.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace SelbeRel.Models.Network {

  #region Descriptor
  public static class ClientProgressNodeStateReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of Descriptor. The empty dependency array passed below means
    /// this schema imports no other descriptor file.
    /// </summary>
    static ClientProgressNodeStateReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1DbGllbnRQcm9ncmVzc05vZGVTdGF0ZS5wcm90bxIcV2l6YXJkcy5BcmVu",
            "YS5Nb2RlbHMuTmV0d29yayJLChdDbGllbnRQcm9ncmVzc05vZGVTdGF0ZRIX",
            "Cg9DdXJyZW50UHJvZ3Jlc3MYASABKAUSFwoPQ29tcGxldGlvbkNvdW50GAIg",
            "ASgFYgZwcm90bzM="));
      // The three nulls after the names declare no oneofs, enums or extensions, and the final null
      // declares no nested message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ClientProgressNodeState), global::SelbeRel.Models.Network.ClientProgressNodeState.Parser, new[]{ "CurrentProgress", "CompletionCount" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #endregion

}

#endregion Designer generated code
