/*
 * Builds, once per process, the protobuf file descriptor for the CardSkin message and exposes it
 * through a read-only property. The static constructor decodes the embedded Base64 bytes, binds
 * them to the CardSkin class, its parser and its GrpId and CCV properties, and stores the result
 * before any caller can read Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from CardSkin.proto</summary>
  public static partial class CardSkinReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs before the first read of Descriptor. A malformed string or a property name that fails
    /// to bind throws here and surfaces as TypeInitializationException on that access and every
    /// later one.
    /// </summary>
    static CardSkinReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5DYXJkU2tpbi5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29y",
            "ayIfPccBLAIxX3dizxZPRkSJltHQDYuFMYQiEhMWScNGD7EHCfVZILztVkXh",
            "b3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.CardSkin), global::SelbeRel.Models.Network.CardSkin.Parser, new[]{ "GrpId", "CCV" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
