/*
 * Holds one letter record as a protobuf message: a string id, two int codes, three Timestamp
 * dates, and nested LetterContent and LetterState messages. The reflection class builds its
 * descriptor from the LetterContent, LetterState and Timestamp descriptors it lists and binds the
 * eight field names to Letter's properties. The copy constructor copies plain values and clones
 * each nested message that is set, so a Clone result can be edited without touching the original.
 * String setters reject null; message and int setters take any value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Letter.proto</summary>
  public static class LetterReflection {

    #region Descriptor
    /// <summary>File descriptor for Letter.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded bytes and builds the descriptor once, on first use of the class.
    /// </summary>
    static LetterReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxMZXR0ZXIucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsa",
            "E0xldHRlckNvbnRlbnQucHJvdG8aEUxldHRlclN0YXRlLnByb3RvGh9nb29n",
            "bGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvIvgCCgZMZXR0ZXISEgoKSWRJ",
            "bnRlcm5hbBgBIAEoCRIaChJMZXR0ZXJUeXBlSW50ZXJuYWwYAiABKAUSNwoT",
            "Q3JlYXRlZERhdGVJbnRlcm5hbBgDIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5U",
            "aW1lc3RhbXASNwoTVXBkYXRlZERhdGVJbnRlcm5hbBgEIAEoCzIaLmdvb2ds",
            "ZS5wcm90b2J1Zi5UaW1lc3RhbXASNgoSRXhwaXJ5RGF0ZUludGVybmFsGAUg",
            "ASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIcChRDaGFuZ2VTb3Vy",
            "Y2VJbnRlcm5hbBgGIAEoBRI8CgdDb250ZW50GAcgASgLMisuV2l6YXJkcy5B",
            "cmVuYS5Nb2RlbHMuTmV0d29yay5MZXR0ZXJDb250ZW50EjgKBVN0YXRlGAgg",
            "ASgLMikuV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yay5MZXR0ZXJTdGF0",
            "ZWIGcHJvdG8z"));
      // Reading the three Descriptor properties in the dependency array runs those classes' static
      // constructors first. This way every type Letter refers to is resolved before its own
      // descriptor is built.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.LetterContentReflection.Descriptor, global::SelbeRel.Models.Network.LetterStateReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.Letter), global::SelbeRel.Models.Network.Letter.Parser, new[]{ "IdInternal", "LetterTypeInternal", "CreatedDateInternal", "UpdatedDateInternal", "ExpiryDateInternal", "ChangeSourceInternal", "Content", "State" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class Letter : pb::IMessage<Letter> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Letter() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Letter(Letter other) : this() {
      // Strings and ints are assigned directly. A shared string is harmless because a string
      // cannot be changed in place.
      idInternal_ = other.idInternal_;
      letterTypeInternal_ = other.letterTypeInternal_;
      // Each Timestamp is cloned only when set. A null stays null in the copy instead of becoming
      // a zero Timestamp, so an unset date stays unset. For example, a letter with only
      // CreatedDateInternal set copies to one with a new created date and null updated and expiry
      // dates.
      CreatedDateInternal = other.createdDateInternal_ != null ? other.CreatedDateInternal.Clone() : null;
      UpdatedDateInternal = other.updatedDateInternal_ != null ? other.UpdatedDateInternal.Clone() : null;
      ExpiryDateInternal = other.expiryDateInternal_ != null ? other.ExpiryDateInternal.Clone() : null;
      changeSourceInternal_ = other.changeSourceInternal_;
      // Content and State are copied through their own copy constructors. Editing the copy's
      // Content, including its Attachments list, therefore does not reach the original's.
      Content = other.content_ != null ? other.Content.Clone() : null;
      State = other.state_ != null ? other.State.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Letter Clone() {
      return new Letter(this);
    }

    /// <summary>Field number for the "IdInternal" field.</summary>
    public const int IdInternalFieldNumber = 1;
    /// <summary>
    /// Starts as "" and the setter throws ArgumentNullException on null. To clear the id, assign ""
    /// instead.
    /// </summary>
    private string idInternal_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IdInternal {
      get { return idInternal_; }
      set {
        idInternal_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LetterTypeInternal" field.</summary>
    public const int LetterTypeInternalFieldNumber = 2;
    /// <summary>
    /// A plain int with no range check. It is 0 until set, and any value is stored as given.
    /// </summary>
    private int letterTypeInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LetterTypeInternal {
      get { return letterTypeInternal_; }
      set {
        letterTypeInternal_ = value;
      }
    }

    /// <summary>Field number for the "CreatedDateInternal" field.</summary>
    public const int CreatedDateInternalFieldNumber = 3;
    /// <summary>
    /// Null until set. The setter takes null, which leaves the date unset again.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp createdDateInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CreatedDateInternal {
      get { return createdDateInternal_; }
      set {
        createdDateInternal_ = value;
      }
    }

    /// <summary>Field number for the "UpdatedDateInternal" field.</summary>
    public const int UpdatedDateInternalFieldNumber = 4;
    private global::Google.Protobuf.WellKnownTypes.Timestamp updatedDateInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp UpdatedDateInternal {
      get { return updatedDateInternal_; }
      set {
        updatedDateInternal_ = value;
      }
    }

    /// <summary>Field number for the "ExpiryDateInternal" field.</summary>
    public const int ExpiryDateInternalFieldNumber = 5;
    private global::Google.Protobuf.WellKnownTypes.Timestamp expiryDateInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp ExpiryDateInternal {
      get { return expiryDateInternal_; }
      set {
        expiryDateInternal_ = value;
      }
    }

    /// <summary>Field number for the "ChangeSourceInternal" field.</summary>
    public const int ChangeSourceInternalFieldNumber = 6;
    /// <summary>
    /// Like LetterTypeInternal, a raw int with no check that defaults to 0.
    /// </summary>
    private int changeSourceInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChangeSourceInternal {
      get { return changeSourceInternal_; }
      set {
        changeSourceInternal_ = value;
      }
    }

    /// <summary>Field number for the "Content" field.</summary>
    public const int ContentFieldNumber = 7;
    /// <summary>
    /// Null until set. Code reading Content must handle null, because the copy constructor carries
    /// a null across unchanged.
    /// </summary>
    private global::SelbeRel.Models.Network.LetterContent content_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.LetterContent Content {
      get { return content_; }
      set {
        content_ = value;
      }
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 8;
    /// <summary>
    /// Null until set, like Content. When present, it is cloned rather than shared on copy.
    /// </summary>
    private global::SelbeRel.Models.Network.LetterState state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.LetterState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }
  }
  #endregion
}

#endregion Designer generated code
