/*
 * Holds a letter's text and attachments as a protobuf message. It has title and body strings with
 * fallback versions, a list of TreasureItem messages, an int art content code with a reference id,
 * and a MoreInfoHyperlink string. The reflection class builds its descriptor after TreasureItem's
 * and binds the eight field names to the properties. Each string starts as "" and rejects null on
 * set. Attachments is a readonly list changed in place. The copy constructor shares strings and
 * ints but gives the copy its own attachment list.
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
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded descriptor bytes once, before Descriptor is first read.
    /// </summary>
    static LetterContentReflection() {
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
      // TreasureItemReflection.Descriptor is read here, building that descriptor before this one,
      // because Attachments refers to TreasureItem. The names array binds each field to the
      // property of the same name.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.TreasureItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.LetterContent), global::SelbeRel.Models.Network.LetterContent.Parser, new[]{ "Title", "Body", "FallbackTitle", "FallbackBody", "Attachments", "ArtContentTypeInternal", "ArtContentReferenceId", "MoreInfoHyperlink" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class LetterContent : pb::IMessage<LetterContent> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterContent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterContent(LetterContent other) : this() {
      // Strings and the int are copied by assignment. Strings cannot change in place, so the two
      // objects sharing them cannot affect each other.
      title_ = other.title_;
      body_ = other.body_;
      fallbackTitle_ = other.fallbackTitle_;
      fallbackBody_ = other.fallbackBody_;
      // Clone returns a new list. Adding or removing attachments on the copy leaves the original's
      // list as it was.
      attachments_ = other.attachments_.Clone();
      artContentTypeInternal_ = other.artContentTypeInternal_;
      artContentReferenceId_ = other.artContentReferenceId_;
      moreInfoHyperlink_ = other.moreInfoHyperlink_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterContent Clone() {
      return new LetterContent(this);
    }

    /// <summary>Field number for the "Title" field.</summary>
    public const int TitleFieldNumber = 1;
    /// <summary>
    /// Starts as "" and the setter throws ArgumentNullException on null. The same holds for Body,
    /// FallbackTitle, FallbackBody, ArtContentReferenceId and MoreInfoHyperlink.
    /// </summary>
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Body" field.</summary>
    public const int BodyFieldNumber = 2;
    private string body_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Body {
      get { return body_; }
      set {
        body_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FallbackTitle" field.</summary>
    public const int FallbackTitleFieldNumber = 3;
    private string fallbackTitle_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FallbackTitle {
      get { return fallbackTitle_; }
      set {
        fallbackTitle_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FallbackBody" field.</summary>
    public const int FallbackBodyFieldNumber = 4;
    private string fallbackBody_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FallbackBody {
      get { return fallbackBody_; }
      set {
        fallbackBody_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Attachments" field.</summary>
    public const int AttachmentsFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2: field 5, length-delimited. Each attachment is written as its
    /// own entry under this tag, and TreasureItem.Parser reads each one back.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.TreasureItem> _repeated_attachments_codec
        = pb::FieldCodec.ForMessage(42, global::SelbeRel.Models.Network.TreasureItem.Parser);
    /// <summary>
    /// Readonly and created with the object. Callers add, remove or clear items rather than
    /// assigning a new list, because Attachments has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.TreasureItem> attachments_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.TreasureItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.TreasureItem> Attachments {
      get { return attachments_; }
    }

    /// <summary>Field number for the "ArtContentTypeInternal" field.</summary>
    public const int ArtContentTypeInternalFieldNumber = 6;
    /// <summary>
    /// A raw int with no range check that defaults to 0. Any value is stored as given.
    /// </summary>
    private int artContentTypeInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArtContentTypeInternal {
      get { return artContentTypeInternal_; }
      set {
        artContentTypeInternal_ = value;
      }
    }

    /// <summary>Field number for the "ArtContentReferenceId" field.</summary>
    public const int ArtContentReferenceIdFieldNumber = 7;
    /// <summary>
    /// Defaults to "" like the other strings, so an empty id and an unset id look the same.
    /// </summary>
    private string artContentReferenceId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ArtContentReferenceId {
      get { return artContentReferenceId_; }
      set {
        artContentReferenceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MoreInfoHyperlink" field.</summary>
    public const int MoreInfoHyperlinkFieldNumber = 8;
    /// <summary>
    /// Null is rejected by the setter. Use "" to clear the field.
    /// </summary>
    private string moreInfoHyperlink_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MoreInfoHyperlink {
      get { return moreInfoHyperlink_; }
      set {
        moreInfoHyperlink_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
  }
  #endregion
}

#endregion Designer generated code
