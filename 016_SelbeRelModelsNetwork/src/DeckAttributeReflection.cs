/*
 * Builds the protobuf file descriptor for the DeckAttribute message and exposes it through
 * Descriptor. The static constructor decodes the embedded Base64 text into descriptor bytes. It
 * passes those bytes to FileDescriptor.FromGeneratedCode along with the CLR type, its parser and
 * the property names Name and Value. That lets protobuf reflection map the descriptor's fields
 * onto DeckAttribute properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from DeckAttribute.proto</summary>
  public static class DeckAttributeReflection {

    #region Descriptor
    /// <summary>File descriptor for DeckAttribute.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading Descriptor runs the static constructor first, so callers never see the field
      // before it is assigned.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static DeckAttributeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNEZWNrQXR0cmlidXRlLnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5O",
            "ZXR3b3JrIiwKDURlY2tBdHRyaWJ1dGUSDAoEbmFtZRgBIAEoCRINCgV2YWx1",
            "ZRgCIAEoCWIGcHJvdG8z"));
      // The empty dependency array means this descriptor can resolve only message types declared
      // in its own bytes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.DeckAttribute), global::SelbeRel.Models.Network.DeckAttribute.Parser, new[]{ "Name", "Value" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
