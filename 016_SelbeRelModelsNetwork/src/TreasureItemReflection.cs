/*
 * Builds the protobuf file descriptor for TreasureItem.proto once and exposes it through
 * Descriptor. The file's single message is bound to the TreasureItem type and its parser, with
 * three properties: TreasureTypeInternal, ReferenceId and Quantity.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from TreasureItem.proto</summary>
  public static partial class TreasureItemReflection {

    #region Descriptor
    /// <summary>File descriptor for TreasureItem.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs before the first read of Descriptor, so callers of the property
    /// never see the field unset.
    /// </summary>
    static TreasureItemReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJUcmVhc3VyZUl0ZW0ucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxzLk5l",
            "dHdvcmsiUwoMVHJlYXN1cmVJdGVtEhwKFFRyZWFzdXJlVHlwZUludGVybmFs",
            "GAEgASgFEhMKC1JlZmVyZW5jZUlkGAIgASgJEhAKCFF1YW50aXR5GAMgASgF",
            "QhqqAhdTZWxiZVJlbC5Nb2RlbHMuTmV0d29ya2IGcHJvdG8z"));
      // The empty dependency array means this descriptor imports no other file. The property names
      // must follow the field order of the message they describe.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.TreasureItem), global::SelbeRel.Models.Network.TreasureItem.Parser, new[]{ "TreasureTypeInternal", "ReferenceId", "Quantity" }, null, null, null, null)
          }));
    }
    #endregion

  }


}

#endregion Designer generated code
