/*
 * Holds a token's display and typing data as a protobuf message and moves it to and from the
 * protobuf binary format. There are seven scalar fields and one optional Timestamp sub-message for
 * the expiration. ExpirationDate and TokenType are unmarked wrappers that convert to and from the
 * raw ExpirationDateInternal and TokenTypeInternal. The raw fields are the only ones that Equals,
 * hashing and serialisation look at. Scalars equal to "" or 0 are omitted from output and never
 * overwrite during MergeFrom, while a null Timestamp means the expiration is absent. Unrecognised
 * tags are kept in _unknownFields so that re-serialising the object keeps them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  #region Messages
  public sealed class TokenDefinition : pb::IMessage<TokenDefinition>
      , pb::IBufferMessage
      {
    /// <summary>
    /// Parsing through this parser starts from a new empty instance made by the lambda and fills it
    /// by merging the input.
    /// </summary>
    private static readonly pb::MessageParser<TokenDefinition> _parser = new pb::MessageParser<TokenDefinition>(() => new TokenDefinition());
    /// <summary>
    /// Null until an unknown tag is merged or copied in; every use below checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TokenDefinition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds this class to the first message type in the reflection descriptor.
      get { return global::SelbeRel.Models.Network.TokenDefinitionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TokenDefinition() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TokenDefinition(TokenDefinition other) : this() {
      tokenId_ = other.tokenId_;
      // The Timestamp is the only reference-typed field, so it is cloned to keep the copy's
      // expiration independent; a null expiration stays null.
      expirationDateInternal_ = other.expirationDateInternal_ != null ? other.expirationDateInternal_.Clone() : null;
      tokenTypeInternal_ = other.tokenTypeInternal_;
      thumbnailImageName_ = other.thumbnailImageName_;
      prefabName_ = other.prefabName_;
      headerLocKey_ = other.headerLocKey_;
      descriptionLocKey_ = other.descriptionLocKey_;
      displayPriority_ = other.displayPriority_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TokenDefinition Clone() {
      return new TokenDefinition(this);
    }

    /// <summary>Field number for the "tokenId" field.</summary>
    public const int TokenIdFieldNumber = 1;
    /// <summary>
    /// Initialised to "" and guarded by CheckNotNull in the setter, so the Length checks below
    /// never meet null.
    /// </summary>
    private string tokenId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TokenId {
      get { return tokenId_; }
      set {
        tokenId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "expirationDateInternal" field.</summary>
    public const int ExpirationDateInternalFieldNumber = 2;
    /// <summary>
    /// Unlike the string fields this one may be null, and null is how "no expiration" is
    /// represented on the wire and in Equals.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp expirationDateInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp ExpirationDateInternal {
      get { return expirationDateInternal_; }
      set {
        // No null check here: assigning null clears the expiration.
        expirationDateInternal_ = value;
      }
    }

    /// <summary>Field number for the "tokenTypeInternal" field.</summary>
    public const int TokenTypeInternalFieldNumber = 3;
    private int tokenTypeInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TokenTypeInternal {
      get { return tokenTypeInternal_; }
      set {
        tokenTypeInternal_ = value;
      }
    }

    /// <summary>Field number for the "thumbnailImageName" field.</summary>
    public const int ThumbnailImageNameFieldNumber = 4;
    private string thumbnailImageName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ThumbnailImageName {
      get { return thumbnailImageName_; }
      set {
        thumbnailImageName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "prefabName" field.</summary>
    public const int PrefabNameFieldNumber = 5;
    private string prefabName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PrefabName {
      get { return prefabName_; }
      set {
        prefabName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headerLocKey" field.</summary>
    public const int HeaderLocKeyFieldNumber = 6;
    private string headerLocKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HeaderLocKey {
      get { return headerLocKey_; }
      set {
        headerLocKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "descriptionLocKey" field.</summary>
    public const int DescriptionLocKeyFieldNumber = 7;
    private string descriptionLocKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DescriptionLocKey {
      get { return descriptionLocKey_; }
      set {
        descriptionLocKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "displayPriority" field.</summary>
    public const int DisplayPriorityFieldNumber = 8;
    private int displayPriority_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DisplayPriority {
      get { return displayPriority_; }
      set {
        displayPriority_ = value;
      }
    }

    /// <summary>
    /// Reading converts through ProtoTimeConversion.ToDateTimeOrDefault. Writing assigns whatever
    /// ToUtcTimestamp returns, replacing the Timestamp reference instead of changing the old
    /// object, so a clone taken earlier keeps its value.
    /// </summary>
    public global::System.DateTime ExpirationDate {
      get { return ProtoTimeConversion.ToDateTimeOrDefault(ExpirationDateInternal); }
      set {
        ExpirationDateInternal = ProtoTimeConversion.ToUtcTimestamp(value);
      }
    }

    public global::SelbeRel.Enums.Store.ClientTokenType TokenType {
      // An unchecked int cast, so numbers with no ClientTokenType member round-trip without error.
      get { return (global::SelbeRel.Enums.Store.ClientTokenType)TokenTypeInternal; }
      set {
        TokenTypeInternal = (int)value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TokenDefinition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TokenDefinition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TokenId != other.TokenId) return false;
      // object.Equals treats two nulls as equal and null against a value as unequal, then compares
      // the Timestamp values.
      if (!object.Equals(ExpirationDateInternal, other.ExpirationDateInternal)) return false;
      if (TokenTypeInternal != other.TokenTypeInternal) return false;
      if (ThumbnailImageName != other.ThumbnailImageName) return false;
      if (PrefabName != other.PrefabName) return false;
      if (HeaderLocKey != other.HeaderLocKey) return false;
      if (DescriptionLocKey != other.DescriptionLocKey) return false;
      if (DisplayPriority != other.DisplayPriority) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR-folds the hash of each non-default field into a seed of 1; skipping defaults keeps
      // "unset" and "set to 0 or an empty string" hashing alike, as Equals requires.
      if (TokenId.Length != 0) hash ^= TokenId.GetHashCode();
      // The hash reads the backing field for the null test so that an absent expiration adds
      // nothing.
      if (expirationDateInternal_ != null) hash ^= ExpirationDateInternal.GetHashCode();
      if (TokenTypeInternal != 0) hash ^= TokenTypeInternal.GetHashCode();
      if (ThumbnailImageName.Length != 0) hash ^= ThumbnailImageName.GetHashCode();
      if (PrefabName.Length != 0) hash ^= PrefabName.GetHashCode();
      if (HeaderLocKey.Length != 0) hash ^= HeaderLocKey.GetHashCode();
      if (DescriptionLocKey.Length != 0) hash ^= DescriptionLocKey.GetHashCode();
      if (DisplayPriority != 0) hash ^= DisplayPriority.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is (1 << 3) | 2, a length-delimited string; the tags that follow rise by field
      // number in the same way.
      if (TokenId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TokenId);
      }
      if (expirationDateInternal_ != null) {
        // Tag 18 is field 2, length-delimited; WriteMessage writes the Timestamp's byte length and
        // then its own encoded fields.
        output.WriteRawTag(18);
        output.WriteMessage(ExpirationDateInternal);
      }
      if (TokenTypeInternal != 0) {
        // Tag 24 is field 3 as a varint; a negative TokenTypeInternal takes 10 bytes.
        output.WriteRawTag(24);
        output.WriteInt32(TokenTypeInternal);
      }
      if (ThumbnailImageName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ThumbnailImageName);
      }
      if (PrefabName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(PrefabName);
      }
      if (HeaderLocKey.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(HeaderLocKey);
      }
      if (DescriptionLocKey.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(DescriptionLocKey);
      }
      if (DisplayPriority != 0) {
        // Tag 64 is (8 << 3) | 0, field 8 as a varint.
        output.WriteRawTag(64);
        output.WriteInt32(DisplayPriority);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each "1 +" counts the single tag byte, which holds because all eight field numbers are
      // below 16; the Compute helpers add the payload and any length prefix.
      if (TokenId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TokenId);
      }
      if (expirationDateInternal_ != null) {
        // ComputeMessageSize includes the length prefix as well as the Timestamp body, mirroring
        // what WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExpirationDateInternal);
      }
      if (TokenTypeInternal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TokenTypeInternal);
      }
      if (ThumbnailImageName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ThumbnailImageName);
      }
      if (PrefabName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PrefabName);
      }
      if (HeaderLocKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeaderLocKey);
      }
      if (DescriptionLocKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DescriptionLocKey);
      }
      if (DisplayPriority != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DisplayPriority);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TokenDefinition other) {
      // A null source does nothing.
      if (other == null) {
        return;
      }
      // Non-default scalars overwrite and defaults are ignored, so a merge cannot clear TokenId
      // back to "".
      if (other.TokenId.Length != 0) {
        TokenId = other.TokenId;
      }
      // The Timestamp is merged field by field rather than replaced: an empty one is created first
      // if needed, so later writes to the source's Timestamp do not reach this object.
      if (other.expirationDateInternal_ != null) {
        if (expirationDateInternal_ == null) {
          ExpirationDateInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        ExpirationDateInternal.MergeFrom(other.ExpirationDateInternal);
      }
      if (other.TokenTypeInternal != 0) {
        TokenTypeInternal = other.TokenTypeInternal;
      }
      if (other.ThumbnailImageName.Length != 0) {
        ThumbnailImageName = other.ThumbnailImageName;
      }
      if (other.PrefabName.Length != 0) {
        PrefabName = other.PrefabName;
      }
      if (other.HeaderLocKey.Length != 0) {
        HeaderLocKey = other.HeaderLocKey;
      }
      if (other.DescriptionLocKey.Length != 0) {
        DescriptionLocKey = other.DescriptionLocKey;
      }
      if (other.DisplayPriority != 0) {
        DisplayPriority = other.DisplayPriority;
      }
      // Unknown fields from both sides are combined, so none are lost by the merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag yields 0 at the end of the input, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field with an unexpected wire type, is
            // stored and written out again later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            TokenId = input.ReadString();
            break;
          }
          case 18: {
            // The existing Timestamp is reused, so if tag 18 occurs more than once, the
            // occurrences merge into one value instead of the last replacing the rest.
            if (expirationDateInternal_ == null) {
              ExpirationDateInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(ExpirationDateInternal);
            break;
          }
          case 24: {
            TokenTypeInternal = input.ReadInt32();
            break;
          }
          case 34: {
            ThumbnailImageName = input.ReadString();
            break;
          }
          case 42: {
            PrefabName = input.ReadString();
            break;
          }
          case 50: {
            // As with the other strings, a repeated tag leaves the last value read.
            HeaderLocKey = input.ReadString();
            break;
          }
          case 58: {
            DescriptionLocKey = input.ReadString();
            break;
          }
          case 64: {
            // Tag 64 reads DisplayPriority as a varint; a repeated occurrence overwrites the
            // earlier one.
            DisplayPriority = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
