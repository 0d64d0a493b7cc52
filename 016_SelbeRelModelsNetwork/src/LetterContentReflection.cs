/*
 * Builds, once per process, the file descriptor for the LetterContent message, which protobuf
 * reflection and JSON formatting use to find its fields. The static constructor decodes the
 * embedded descriptor bytes, links them to TreasureItemReflection's descriptor as a dependency,
 * and registers the LetterContent class together with its parser and property names. After that,
 * Descriptor returns the cached result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from LetterContent.proto</summary>
  public static class LetterContentReflection {

    #region Descriptor
    /// <summary>File descriptor for LetterContent.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// This field is assigned only in the static constructor, which the runtime completes before
    /// any read through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static LetterContentReflection() {
      // The pieces are joined first and then Base64-decoded into the serialized descriptor, so
      // their order must be preserved.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNMZXR0ZXJDb250ZW50LnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5O",
            "ZXR3b3JrGhJUcmVhc3VyZUl0ZW0ucHJvdG8i9AEKDUxldHRlckNvbnRlbnQS",
            "DQoFVGl0bGUYASABKAkSDAoEQm9keRgCIAEoCRIVCg1GYWxsYmFja1RpdGxl",
            "GAMgASgJEhQKDEZhbGxiYWNrQm9keRgEIAEoCRI/CgtBdHRhY2htZW50cxgF",
            "IAMoCzIqLldpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuVHJlYXN1cmVJ",
            "dGVtEh4KFkFydENvbnRlbnRUeXBlSW50ZXJuYWwYBiABKAUSHQoVQXJ0Q29u",
            "dGVudFJlZmVyZW5jZUlkGAcgASgJEhkKEU1vcmVJbmZvSHlwZXJsaW5rGAgg",
            "ASgJYgZwcm90bzM="));
      // Reading TreasureItemReflection.Descriptor here runs that class's static constructor first,
      // so the dependency exists before this descriptor is linked to it. The name array lists one
      // property per field, in the message's field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.TreasureItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.LetterContent), global::SelbeRel.Models.Network.LetterContent.Parser, new[]{ "Title", "Body", "FallbackTitle", "FallbackBody", "Attachments", "ArtContentTypeInternal", "ArtContentReferenceId", "MoreInfoHyperlink" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
