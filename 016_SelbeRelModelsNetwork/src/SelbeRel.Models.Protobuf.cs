/*
 * Defines two protobuf message classes for letters: Letter holds an id string, a type number,
 * three Timestamp messages, a change-source number and nested LetterContent and LetterState
 * messages, while LetterContent holds text strings, a repeated list of TreasureItem attachments,
 * an art-type number and two more strings. Each class writes itself through InternalWriteTo and
 * CalculateSize, which skip any field still at its default (empty string, zero or null). It reads
 * through InternalMergeFrom, which dispatches on wire tags and keeps unrecognised fields in
 * _unknownFields so they are written back out. Typed properties such as Id, the dates and the
 * enums sit over the raw Internal fields that the wire code uses, and they convert on every get
 * and set instead of caching. Clone copies nested messages and the attachment list, while
 * MergeFrom takes only non-default scalars from the other message and merges nested messages
 * recursively.
 */
namespace SelbeRel.Models.Network {
    /// <summary>
    /// One letter. Equality, hashing and the wire format use only the raw Internal fields and the
    /// nested messages, so the typed properties below are views over those fields, not separate
    /// state.
    /// </summary>
    public sealed class Letter : Google.Protobuf.IMessage<Letter>, Google.Protobuf.IMessage, System.IEquatable<Letter>, Google.Protobuf.IDeepCloneable<Letter>, Google.Protobuf.IBufferMessage {
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not handle. It stays null until
    /// one arrives, is kept through Clone and MergeFrom, and is written back after the known
    /// fields, so unrecognised data survives a read-then-write round trip.
    /// </summary>
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    /// <summary>
    /// Field numbers 1 to 8 match the tags in InternalWriteTo and InternalMergeFrom. A tag is the
    /// field number shifted left by three plus the wire type, so field 1 sent length-delimited
    /// gives (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    public const int IdInternalFieldNumber = 1;
    public const int LetterTypeInternalFieldNumber = 2;
    private int letterTypeInternal_;
    public const int CreatedDateInternalFieldNumber = 3;
    private Google.Protobuf.WellKnownTypes.Timestamp createdDateInternal_;
    public const int UpdatedDateInternalFieldNumber = 4;
    private Google.Protobuf.WellKnownTypes.Timestamp updatedDateInternal_;
    public const int ExpiryDateInternalFieldNumber = 5;
    private Google.Protobuf.WellKnownTypes.Timestamp expiryDateInternal_;
    public const int ChangeSourceInternalFieldNumber = 6;
    private int changeSourceInternal_;
    public const int ContentFieldNumber = 7;
    private LetterContent content_;
    public const int StateFieldNumber = 8;
    private LetterState state_;
    /// <summary>
    /// Parses IdInternal on every read. An empty or malformed string yields Guid.Empty instead of
    /// throwing, so an unset id and a malformed id read the same.
    /// </summary>
    public System.Guid Id {
            get {
                if (!System.Guid.TryParse(IdInternal, out var guid)) {
                    return System.Guid.Empty;
                }

                return guid;
            }
            // The "D" format is the hyphenated 36-character form, which Guid.TryParse in the
            // getter reads back to the same value.
            set => IdInternal = value.ToString("D");
        }
    /// <summary>
    /// Converts through ProtoTimeConversion on every access. The setter swaps in a new Timestamp
    /// object, so a Timestamp taken earlier from CreatedDateInternal is not changed by later sets.
    /// </summary>
    public System.DateTime CreatedDate {
            get => ProtoTimeConversion.ToDateTimeOrDefault(CreatedDateInternal);
            set => CreatedDateInternal = ProtoTimeConversion.ToUtcTimestamp(value);
        }
    /// <summary>
    /// A null Timestamp maps to a null DateTime and back. The field then stays absent on the wire,
    /// because InternalWriteTo skips null message fields.
    /// </summary>
    public System.DateTime? UpdatedDate {
            get => UpdatedDateInternal != null ? (System.DateTime?) ProtoTimeConversion.ToDateTimeOrDefault(UpdatedDateInternal) : null;
            set => UpdatedDateInternal = value.HasValue ? ProtoTimeConversion.ToUtcTimestamp(value.Value) : null;
        }
    public System.DateTime ExpiryDate {
            get => ProtoTimeConversion.ToDateTimeOrDefault(ExpiryDateInternal);
            set => ExpiryDateInternal = ProtoTimeConversion.ToUtcTimestamp(value);
        }
    /// <summary>
    /// Plain casts with no range check, here and in LetterType: an int read from the wire that
    /// names no enum member still comes back as that numeric value.
    /// </summary>
    public SelbeRel.Enums.Player.InventoryChangeSource ChangeSource {
            get => (SelbeRel.Enums.Player.InventoryChangeSource) ChangeSourceInternal;
            set => ChangeSourceInternal = (int) value;
        }
    public SelbeRel.Enums.Mail.LetterType LetterType {
            get => (SelbeRel.Enums.Mail.LetterType) LetterTypeInternal;
            set => LetterTypeInternal = (int) value;
        }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<Letter> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Takes the first message type of LetterReflection's file descriptor. Reflection-based code,
      // such as the JsonFormatter in ToString, depends on this being the matching message.
      get { return global::SelbeRel.Models.Network.LetterReflection.Descriptor.MessageTypes[0]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in hashing, writing and merging never
    /// meet null.
    /// </summary>
    private string idInternal_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Letter() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Letter(Letter other) : this() {
      idInternal_ = other.idInternal_;
      letterTypeInternal_ = other.letterTypeInternal_;
      createdDateInternal_ = other.createdDateInternal_ != null ? other.createdDateInternal_.Clone() : null;
      updatedDateInternal_ = other.updatedDateInternal_ != null ? other.updatedDateInternal_.Clone() : null;
      expiryDateInternal_ = other.expiryDateInternal_ != null ? other.expiryDateInternal_.Clone() : null;
      changeSourceInternal_ = other.changeSourceInternal_;
      content_ = other.content_ != null ? other.content_.Clone() : null;
      state_ = other.state_ != null ? other.state_.Clone() : null;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Letter Clone() {
      return new Letter(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IdInternal {
      get { return idInternal_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps IdInternal non-null for
        // the code that reads its Length.
        idInternal_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LetterTypeInternal {
      get { return letterTypeInternal_; }
      set {
        letterTypeInternal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.WellKnownTypes.Timestamp CreatedDateInternal {
      get { return createdDateInternal_; }
      set {
        createdDateInternal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.WellKnownTypes.Timestamp UpdatedDateInternal {
      get { return updatedDateInternal_; }
      set {
        updatedDateInternal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.WellKnownTypes.Timestamp ExpiryDateInternal {
      get { return expiryDateInternal_; }
      set {
        expiryDateInternal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChangeSourceInternal {
      get { return changeSourceInternal_; }
      set {
        changeSourceInternal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterContent Content {
      get { return content_; }
      set {
        content_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Letter);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Letter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IdInternal != other.IdInternal) return false;
      if (LetterTypeInternal != other.LetterTypeInternal) return false;
      if (!object.Equals(CreatedDateInternal, other.CreatedDateInternal)) return false;
      if (!object.Equals(UpdatedDateInternal, other.UpdatedDateInternal)) return false;
      if (!object.Equals(ExpiryDateInternal, other.ExpiryDateInternal)) return false;
      if (ChangeSourceInternal != other.ChangeSourceInternal) return false;
      if (!object.Equals(Content, other.Content)) return false;
      if (!object.Equals(State, other.State)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IdInternal.Length != 0) hash ^= IdInternal.GetHashCode();
      if (LetterTypeInternal != 0) hash ^= LetterTypeInternal.GetHashCode();
      if (createdDateInternal_ != null) hash ^= CreatedDateInternal.GetHashCode();
      if (updatedDateInternal_ != null) hash ^= UpdatedDateInternal.GetHashCode();
      if (expiryDateInternal_ != null) hash ^= ExpiryDateInternal.GetHashCode();
      if (ChangeSourceInternal != 0) hash ^= ChangeSourceInternal.GetHashCode();
      if (content_ != null) hash ^= Content.GetHashCode();
      if (state_ != null) hash ^= State.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Calls InternalWriteTo through WriteRawMessage. CalculateSize must report exactly the bytes
      // InternalWriteTo emits, because length prefixes for nested copies of this message are taken
      // from it.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output) {
      if (IdInternal.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(IdInternal);
      }
      if (LetterTypeInternal != 0) {
        // 16 = (2 << 3) | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(LetterTypeInternal);
      }
      if (createdDateInternal_ != null) {
        // 26 = (3 << 3) | 2. WriteMessage writes the Timestamp's byte size and then its bytes;
        // fields 4 and 5 follow the same pattern with tags 34 and 42.
        output.WriteRawTag(26);
        output.WriteMessage(CreatedDateInternal);
      }
      if (updatedDateInternal_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(UpdatedDateInternal);
      }
      if (expiryDateInternal_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ExpiryDateInternal);
      }
      if (ChangeSourceInternal != 0) {
        // 48 = (6 << 3) | 0: field 6 as a varint.
        output.WriteRawTag(48);
        output.WriteInt32(ChangeSourceInternal);
      }
      if (content_ != null) {
        // 58 and 66 are fields 7 and 8, both length-delimited nested messages.
        output.WriteRawTag(58);
        output.WriteMessage(Content);
      }
      if (state_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(State);
      }
      if (_unknownFields != null) {
        // Unknown fields are always written after the known ones, whatever position they held in
        // the input.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IdInternal.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(IdInternal);
      }
      if (LetterTypeInternal != 0) {
        // ComputeInt32Size gives a varint length: a type of 3 costs 1 + 1 = 2 bytes, while a
        // negative value takes ten bytes.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(LetterTypeInternal);
      }
      if (createdDateInternal_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(CreatedDateInternal);
      }
      if (updatedDateInternal_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(UpdatedDateInternal);
      }
      if (expiryDateInternal_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(ExpiryDateInternal);
      }
      if (ChangeSourceInternal != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(ChangeSourceInternal);
      }
      if (content_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Content);
      }
      if (state_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(State);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Letter other) {
      if (other == null) {
        return;
      }
      if (other.IdInternal.Length != 0) {
        IdInternal = other.IdInternal;
      }
      if (other.LetterTypeInternal != 0) {
        LetterTypeInternal = other.LetterTypeInternal;
      }
      if (other.createdDateInternal_ != null) {
        if (createdDateInternal_ == null) {
          // Starts from an empty Timestamp and merges into it, so this message never shares
          // other's instance.
          CreatedDateInternal = new Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreatedDateInternal.MergeFrom(other.CreatedDateInternal);
      }
      if (other.updatedDateInternal_ != null) {
        if (updatedDateInternal_ == null) {
          UpdatedDateInternal = new Google.Protobuf.WellKnownTypes.Timestamp();
        }
        UpdatedDateInternal.MergeFrom(other.UpdatedDateInternal);
      }
      if (other.expiryDateInternal_ != null) {
        if (expiryDateInternal_ == null) {
          ExpiryDateInternal = new Google.Protobuf.WellKnownTypes.Timestamp();
        }
        ExpiryDateInternal.MergeFrom(other.ExpiryDateInternal);
      }
      if (other.ChangeSourceInternal != 0) {
        ChangeSourceInternal = other.ChangeSourceInternal;
      }
      if (other.content_ != null) {
        if (content_ == null) {
          Content = new global::SelbeRel.Models.Network.LetterContent();
        }
        Content.MergeFrom(other.Content);
      }
      if (other.state_ != null) {
        if (state_ == null) {
          State = new global::SelbeRel.Models.Network.LetterState();
        }
        State.MergeFrom(other.State);
      }
      // Unknown fields from other are combined into this message's set.
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if (tag == 10) {
        IdInternal = input.ReadString();
        continue;
      }
      if (tag == 16) {
        LetterTypeInternal = input.ReadInt32();
        continue;
      }
      if (tag == 26) {
        // Reusing an existing Timestamp means ReadMessage merges the incoming values into the one
        // already held, rather than replacing it.
        if (createdDateInternal_ == null) {
          CreatedDateInternal = new Google.Protobuf.WellKnownTypes.Timestamp();
        }
        input.ReadMessage(CreatedDateInternal);
        continue;
      }
      if (tag == 34) {
        if (updatedDateInternal_ == null) {
          UpdatedDateInternal = new Google.Protobuf.WellKnownTypes.Timestamp();
        }
        input.ReadMessage(UpdatedDateInternal);
        continue;
      }
      if (tag == 42) {
        if (expiryDateInternal_ == null) {
          ExpiryDateInternal = new Google.Protobuf.WellKnownTypes.Timestamp();
        }
        input.ReadMessage(ExpiryDateInternal);
        continue;
      }
      if (tag == 48) {
        ChangeSourceInternal = input.ReadInt32();
        continue;
      }
      if (tag == 58) {
        if (content_ == null) {
          Content = new global::SelbeRel.Models.Network.LetterContent();
        }
        input.ReadMessage(Content);
        continue;
      }
      if (tag == 66) {
        if (state_ == null) {
          State = new global::SelbeRel.Models.Network.LetterState();
        }
        input.ReadMessage(State);
        continue;
      }
      // Any other tag goes to _unknownFields through MergeFieldFrom, including a known field
      // number that arrives with a different wire type, such as tag 8 for field 1 as a varint.
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }

    /// <summary>
    /// Static and readonly, so every parse of a Letter goes through this one parser and its factory
    /// lambda.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<Letter> _parser = new Google.Protobuf.MessageParser<Letter>(() => new Letter());

  }

  /// <summary>
  /// Text and attachments of a letter. Every string field starts as "" and its setter rejects null,
  /// and the attachment list is created once and changed in place.
  /// </summary>
  public sealed class LetterContent : Google.Protobuf.IMessage<LetterContent>, Google.Protobuf.IMessage, System.IEquatable<LetterContent>, Google.Protobuf.IDeepCloneable<LetterContent>, Google.Protobuf.IBufferMessage {
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    public const int TitleFieldNumber = 1;
    public const int BodyFieldNumber = 2;
    public const int FallbackTitleFieldNumber = 3;
    public const int FallbackBodyFieldNumber = 4;
    /// <summary>
    /// Field 5 is repeated: each TreasureItem goes out as its own tag-42 entry through
    /// _repeated_attachments_codec.
    /// </summary>
    public const int AttachmentsFieldNumber = 5;
    public const int ArtContentTypeInternalFieldNumber = 6;
    private int artContentTypeInternal_;
    public const int ArtContentReferenceIdFieldNumber = 7;
    public const int MoreInfoHyperlinkFieldNumber = 8;
    /// <summary>
    /// Unchecked cast both ways, so numbers that no LetterArtContentType member names pass through
    /// unchanged.
    /// </summary>
    public SelbeRel.Enums.Mail.LetterArtContentType ArtContentType {
            get => (SelbeRel.Enums.Mail.LetterArtContentType) ArtContentTypeInternal;
            set => ArtContentTypeInternal = (int) value;
        }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<LetterContent> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // First message type of LetterContentReflection's file descriptor, used the same way as
      // Letter.Descriptor.
      get { return global::SelbeRel.Models.Network.LetterContentReflection.Descriptor.MessageTypes[0]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }
    private string title_ = "";
    private string body_ = "";
    private string fallbackTitle_ = "";
    private string fallbackBody_ = "";
    /// <summary>
    /// Readonly and never null. Attachments has no setter, so callers add, remove or clear items on
    /// this same list.
    /// </summary>
    private readonly Google.Protobuf.Collections.RepeatedField<global::SelbeRel.Models.Network.TreasureItem> attachments_ = new Google.Protobuf.Collections.RepeatedField<global::SelbeRel.Models.Network.TreasureItem>();
    private string artContentReferenceId_ = "";
    private string moreInfoHyperlink_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterContent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterContent(LetterContent other) : this() {
      title_ = other.title_;
      body_ = other.body_;
      fallbackTitle_ = other.fallbackTitle_;
      fallbackBody_ = other.fallbackBody_;
      // Clone gives the copy a list of its own, so adding to or removing from one list does not
      // affect the other.
      attachments_ = other.attachments_.Clone();
      artContentTypeInternal_ = other.artContentTypeInternal_;
      artContentReferenceId_ = other.artContentReferenceId_;
      moreInfoHyperlink_ = other.moreInfoHyperlink_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LetterContent Clone() {
      return new LetterContent(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        title_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Body {
      get { return body_; }
      set {
        body_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FallbackTitle {
      get { return fallbackTitle_; }
      set {
        fallbackTitle_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FallbackBody {
      get { return fallbackBody_; }
      set {
        fallbackBody_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<global::SelbeRel.Models.Network.TreasureItem> Attachments {
      get { return attachments_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArtContentTypeInternal {
      get { return artContentTypeInternal_; }
      set {
        artContentTypeInternal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ArtContentReferenceId {
      get { return artContentReferenceId_; }
      set {
        artContentReferenceId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MoreInfoHyperlink {
      get { return moreInfoHyperlink_; }
      set {
        moreInfoHyperlink_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LetterContent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LetterContent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Title != other.Title) return false;
      if (Body != other.Body) return false;
      if (FallbackTitle != other.FallbackTitle) return false;
      if (FallbackBody != other.FallbackBody) return false;
      if(!attachments_.Equals(other.attachments_)) return false;
      if (ArtContentTypeInternal != other.ArtContentTypeInternal) return false;
      if (ArtContentReferenceId != other.ArtContentReferenceId) return false;
      if (MoreInfoHyperlink != other.MoreInfoHyperlink) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (Body.Length != 0) hash ^= Body.GetHashCode();
      if (FallbackTitle.Length != 0) hash ^= FallbackTitle.GetHashCode();
      if (FallbackBody.Length != 0) hash ^= FallbackBody.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty, unlike the single fields,
      // which are skipped at their defaults.
      hash ^= attachments_.GetHashCode();
      if (ArtContentTypeInternal != 0) hash ^= ArtContentTypeInternal.GetHashCode();
      if (ArtContentReferenceId.Length != 0) hash ^= ArtContentReferenceId.GetHashCode();
      if (MoreInfoHyperlink.Length != 0) hash ^= MoreInfoHyperlink.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output) {
      if (Title.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Title);
      }
      if (Body.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Body);
      }
      if (FallbackTitle.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(FallbackTitle);
      }
      if (FallbackBody.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(FallbackBody);
      }
      // The codec writes one tag 42, one length and the item's bytes for each attachment, in list
      // order.
      attachments_.WriteTo(ref output, _repeated_attachments_codec);
      if (ArtContentTypeInternal != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ArtContentTypeInternal);
      }
      if (ArtContentReferenceId.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ArtContentReferenceId);
      }
      if (MoreInfoHyperlink.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(MoreInfoHyperlink);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Title.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Title);
      }
      if (Body.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Body);
      }
      if (FallbackTitle.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(FallbackTitle);
      }
      if (FallbackBody.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(FallbackBody);
      }
      // Counts a tag, a length and the body for each attachment, matching what the attachment
      // write step emits.
      size += attachments_.CalculateSize(_repeated_attachments_codec);
      if (ArtContentTypeInternal != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(ArtContentTypeInternal);
      }
      if (ArtContentReferenceId.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(ArtContentReferenceId);
      }
      if (MoreInfoHyperlink.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(MoreInfoHyperlink);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LetterContent other) {
      if (other == null) {
        return;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.Body.Length != 0) {
        Body = other.Body;
      }
      if (other.FallbackTitle.Length != 0) {
        FallbackTitle = other.FallbackTitle;
      }
      if (other.FallbackBody.Length != 0) {
        FallbackBody = other.FallbackBody;
      }
      attachments_.Add(other.attachments_);
      if (other.ArtContentTypeInternal != 0) {
        ArtContentTypeInternal = other.ArtContentTypeInternal;
      }
      if (other.ArtContentReferenceId.Length != 0) {
        ArtContentReferenceId = other.ArtContentReferenceId;
      }
      if (other.MoreInfoHyperlink.Length != 0) {
        MoreInfoHyperlink = other.MoreInfoHyperlink;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if (tag == 10) {
        Title = input.ReadString();
        continue;
      }
      if (tag == 18) {
        Body = input.ReadString();
        continue;
      }
      if (tag == 26) {
        FallbackTitle = input.ReadString();
        continue;
      }
      if (tag == 34) {
        FallbackBody = input.ReadString();
        continue;
      }
      if (tag == 42) {
        attachments_.AddEntriesFrom(ref input, _repeated_attachments_codec);
        continue;
      }
      if (tag == 48) {
        ArtContentTypeInternal = input.ReadInt32();
        continue;
      }
      if (tag == 58) {
        ArtContentReferenceId = input.ReadString();
        continue;
      }
      if (tag == 66) {
        MoreInfoHyperlink = input.ReadString();
        continue;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }

    private static readonly Google.Protobuf.MessageParser<LetterContent> _parser = new Google.Protobuf.MessageParser<LetterContent>(() => new LetterContent());
    /// <summary>
    /// 42u = (5 &lt;&lt; 3) | 2, the same tag InternalMergeFrom checks for attachments. The codec
    /// reads each entry with TreasureItem.Parser, so the tag here and the one in that check must
    /// stay equal.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<global::SelbeRel.Models.Network.TreasureItem> _repeated_attachments_codec = Google.Protobuf.FieldCodec.ForMessage(42u, global::SelbeRel.Models.Network.TreasureItem.Parser);

  }
}
