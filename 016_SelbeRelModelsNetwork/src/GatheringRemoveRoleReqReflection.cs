/*
 * Builds and exposes the protobuf file descriptor for the GatheringRemoveRoleReq message from
 * embedded serialized data in a static constructor, with no imported descriptors or enums. It
 * binds the message class and its parser to three property names, listed in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Gathering/GatheringRemoveRoleReq.proto</summary>
  public static class GatheringRemoveRoleReqReflection {

    #region Descriptor
    /// <summary>File descriptor for Gathering/GatheringRemoveRoleReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, when the class is first touched. If it throws, every later access to Descriptor
    /// fails with TypeInitializationException.
    /// </summary>
    static GatheringRemoveRoleReqReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZHYXRoZXJpbmcvR2F0aGVyaW5nUmVtb3ZlUm9sZVJlcS5wcm90bxIcV2l6",
            "YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yayJXChZHYXRoZXJpbmdSZW1vdmVS",
            "b2xlUmVxEhMKC0dhdGhlcmluZ0lkGAEgASgJEhYKDlRhcmdldFBsYXllcklk",
            "GAIgASgJEhAKCFJvbGxOYW1lGAMgASgJYgZwcm90bzM="));
      // The empty dependency array and the null enum list mean this descriptor resolves no types
      // from elsewhere. The property names must match the message's properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GatheringRemoveRoleReq), global::SelbeRel.Models.Network.GatheringRemoveRoleReq.Parser, new[]{ "GatheringId", "TargetPlayerId", "RollName" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
