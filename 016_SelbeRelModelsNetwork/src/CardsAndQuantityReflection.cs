/*
 * Builds, once, the protobuf descriptor for the CardsAndQuantity message and exposes it read-only.
 * Decoding, parsing and type binding all happen in the static constructor, so Descriptor never
 * hands callers an unset value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from CardsAndQuantity.proto</summary>
  public static partial class CardsAndQuantityReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static CardsAndQuantityReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZDYXJkc0FuZFF1YW50aXR5LnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVs",
            "cy5OZXR3b3JrIrQBChBDYXJkc0FuZFF1YW50aXR5EmQKE1F1YW50aXR5QnlD",
            "YXJkR3JwSWQYASADKAsyRy5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3Jr",
            "LkNhcmRzQW5kUXVhbnRpdHkuUXVhbnRpdHlCeUNhcmRHcnBJZEVudHJ5GjoK",
            "GFF1YW50aXR5QnlDYXJkR3JwSWRFbnRyeRILCgNrZXkYASABKA0SDQoFdmFs",
            "dWUYAiABKAU6AjgBYgZwcm90bzM="));
      // The empty dependency array means this descriptor refers to no other file, and the outer
      // type info lists one top-level message with no enums or extensions. The trailing
      // one-element array holding null is a nested-type slot with no CLR class of its own, which
      // is the form the library uses for map-entry messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.CardsAndQuantity), global::SelbeRel.Models.Network.CardsAndQuantity.Parser, new[]{ "QuantityByCardGrpId" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
