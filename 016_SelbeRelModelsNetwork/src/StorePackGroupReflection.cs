/*
 * Builds, on first use, the descriptor for the StorePackGroup message and binds it to that class
 * and its parser. The property names SetSymbol, Sets and TagsInternal are listed in the
 * descriptor's field order.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from StorePackGroup.proto</summary>
  public static partial class StorePackGroupReflection {

    #region Descriptor
    /// <summary>File descriptor for StorePackGroup.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before Descriptor is first read.
    /// </summary>
    static StorePackGroupReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRTdG9yZVBhY2tHcm91cC5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMu",
            "TmV0d29yayJLCg5TdG9yZVBhY2tHcm91cBIRCglTZXRTeW1ib2wYASABKAkS",
            "DAoEU2V0cxgCIAMoCRIYCgxUYWdzSW50ZXJuYWwYAyADKAVCAhAAQhqqAhdT",
            "ZWxiZVJlbC5Nb2RlbHMuTmV0d29ya2IGcHJvdG8z"));
      // The empty dependency array means these bytes refer to no types from other descriptor
      // files.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.StorePackGroup), global::SelbeRel.Models.Network.StorePackGroup.Parser, new[]{ "SetSymbol", "Sets", "TagsInternal" }, null, null, null, null)
          }));
    }
    #endregion

  }


}

#endregion Designer generated code
