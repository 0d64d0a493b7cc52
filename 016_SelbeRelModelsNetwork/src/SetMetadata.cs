/*
 * Defines a protobuf message that holds one set's metadata and converts it to and from the
 * protobuf wire format. The fields are a set code, a game version, an availability number, three
 * flags, an optional release timestamp, string lists of related codes, and nested collation and
 * subset messages. Writing always goes through InternalWriteTo, and CalculateSize adds up the same
 * fields under the same conditions, so the two must change together. Parsing reads tags in a loop
 * and adds anything it does not recognise to _unknownFields, so those bytes are written back
 * unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {
  
  #region Messages
  public sealed class SetMetadata : pb::IMessage<SetMetadata>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory creates an empty SetMetadata for each message it parses.
    /// </summary>
    private static readonly pb::MessageParser<SetMetadata> _parser = new pb::MessageParser<SetMetadata>(() => new SetMetadata());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged; WriteTo, CalculateSize, Equals and
    /// GetHashCode all check for null before they use it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    public static pb::MessageParser<SetMetadata> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is the first message type in SetMetadataReflection's file descriptor, so
      // reordering messages there would change what this returns.
      get { return global::SelbeRel.Models.Network.SetMetadataReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SetMetadata() {
    }

    /// <summary>
    /// Makes a deep copy: the lists and the release timestamp are cloned rather than shared, so
    /// changing the copy leaves the original as it was. Strings and scalar values are simply
    /// assigned.
    /// </summary>
    public SetMetadata(SetMetadata other) : this() {
      setCode_ = other.setCode_;
      collations_ = other.collations_.Clone();
      availabilityInternal_ = other.availabilityInternal_;
      releaseDate_ = other.releaseDate_ != null ? other.releaseDate_.Clone() : null;
      isBonusSheet_ = other.isBonusSheet_;
      isPublished_ = other.isPublished_;
      isMajorCardset_ = other.isMajorCardset_;
      setCodeAliases_ = other.setCodeAliases_.Clone();
      bonusSheetSetCodes_ = other.bonusSheetSetCodes_.Clone();
      digitalReleaseSetCodes_ = other.digitalReleaseSetCodes_.Clone();
      relatedSets_ = other.relatedSets_.Clone();
      gameVersion_ = other.gameVersion_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SetMetadata Clone() {
      return new SetMetadata(this);
    }

    /// <summary>Field number for the "SetCode" field.</summary>
    public const int SetCodeFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string and can never be null, because the setter rejects null through
    /// CheckNotNull with an ArgumentNullException.
    /// </summary>
    private string setCode_ = "";
    public string SetCode {
      get { return setCode_; }
      set {
        setCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Collations" field.</summary>
    public const int CollationsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited), so each collation is written as its
    /// own embedded message.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.SetCollation> _repeated_collations_codec
        = pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.SetCollation.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.SetCollation> collations_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.SetCollation>();
    public pbc::RepeatedField<global::SelbeRel.Models.Network.SetCollation> Collations {
      get { return collations_; }
    }

    /// <summary>Field number for the "AvailabilityInternal" field.</summary>
    public const int AvailabilityInternalFieldNumber = 3;
    /// <summary>
    /// Raw wire value of field 3. Zero is the default and is never written.
    /// </summary>
    private int availabilityInternal_;
    public int AvailabilityInternal {
      get { return availabilityInternal_; }
      set {
        availabilityInternal_ = value;
      }
    }
    /// <summary>
    /// Casts between the raw int and the enum with no range check, so a number the enum does not
    /// define passes through unchanged in both directions.
    /// </summary>
    public SelbeRel.Enums.Card.SetAvailability Availability {
      get { return (SelbeRel.Enums.Card.SetAvailability)AvailabilityInternal; }
      set {
        AvailabilityInternal = (int) value;
      }
    }

    /// <summary>Field number for the "ReleaseDate" field.</summary>
    public const int ReleaseDateFieldNumber = 4;
    /// <summary>
    /// Null means the field is absent. This is the only field here whose presence is tracked
    /// separately from its value, so a timestamp of zero is still written when it is set.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp releaseDate_;
    public global::Google.Protobuf.WellKnownTypes.Timestamp ReleaseDate {
      get { return releaseDate_; }
      set {
        releaseDate_ = value;
      }
    }

    /// <summary>Field number for the "IsBonusSheet" field.</summary>
    public const int IsBonusSheetFieldNumber = 5;
    private bool isBonusSheet_;
    public bool IsBonusSheet {
      get { return isBonusSheet_; }
      set {
        isBonusSheet_ = value;
      }
    }

    /// <summary>Field number for the "IsPublished" field.</summary>
    public const int IsPublishedFieldNumber = 6;
    private bool isPublished_;
    public bool IsPublished {
      get { return isPublished_; }
      set {
        isPublished_ = value;
      }
    }

    /// <summary>Field number for the "IsMajorCardset" field.</summary>
    public const int IsMajorCardsetFieldNumber = 7;
    private bool isMajorCardset_;
    public bool IsMajorCardset {
      get { return isMajorCardset_; }
      set {
        isMajorCardset_ = value;
      }
    }

    /// <summary>Field number for the "SetCodeAliases" field.</summary>
    public const int SetCodeAliasesFieldNumber = 8;
    /// <summary>
    /// Tags 66, 74 and 82 are fields 8, 9 and 10, each length-delimited, so every string in these
    /// lists is written with its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_setCodeAliases_codec
        = pb::FieldCodec.ForString(66);
    private readonly pbc::RepeatedField<string> setCodeAliases_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> SetCodeAliases {
      get { return setCodeAliases_; }
    }

    /// <summary>Field number for the "BonusSheetSetCodes" field.</summary>
    public const int BonusSheetSetCodesFieldNumber = 9;
    private static readonly pb::FieldCodec<string> _repeated_bonusSheetSetCodes_codec
        = pb::FieldCodec.ForString(74);
    private readonly pbc::RepeatedField<string> bonusSheetSetCodes_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> BonusSheetSetCodes {
      get { return bonusSheetSetCodes_; }
    }

    /// <summary>Field number for the "DigitalReleaseSetCodes" field.</summary>
    public const int DigitalReleaseSetCodesFieldNumber = 10;
    private static readonly pb::FieldCodec<string> _repeated_digitalReleaseSetCodes_codec
        = pb::FieldCodec.ForString(82);
    private readonly pbc::RepeatedField<string> digitalReleaseSetCodes_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> DigitalReleaseSetCodes {
      get { return digitalReleaseSetCodes_; }
    }

    /// <summary>Field number for the "RelatedSets" field.</summary>
    public const int RelatedSetsFieldNumber = 11;
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.SubsetMetadata> _repeated_relatedSets_codec
        = pb::FieldCodec.ForMessage(90, global::SelbeRel.Models.Network.SubsetMetadata.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.SubsetMetadata> relatedSets_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.SubsetMetadata>();
    public pbc::RepeatedField<global::SelbeRel.Models.Network.SubsetMetadata> RelatedSets {
      get { return relatedSets_; }
    }

    /// <summary>Field number for the "GameVersion" field.</summary>
    public const int GameVersionFieldNumber = 12;
    private string gameVersion_ = "";
    public string GameVersion {
      get { return gameVersion_; }
      set {
        gameVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      // Any object that is not a SetMetadata becomes null through the as cast, and the typed
      // overload then returns false.
      return Equals(other as SetMetadata);
    }

    /// <summary>
    /// Compares every field, including list contents and element order, and also the preserved
    /// unknown fields. Two messages that differ only in unrecognised wire data are therefore not
    /// equal.
    /// </summary>
    public bool Equals(SetMetadata other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SetCode != other.SetCode) return false;
      if(!collations_.Equals(other.collations_)) return false;
      if (AvailabilityInternal != other.AvailabilityInternal) return false;
      if (!object.Equals(ReleaseDate, other.ReleaseDate)) return false;
      if (IsBonusSheet != other.IsBonusSheet) return false;
      if (IsPublished != other.IsPublished) return false;
      if (IsMajorCardset != other.IsMajorCardset) return false;
      if(!setCodeAliases_.Equals(other.setCodeAliases_)) return false;
      if(!bonusSheetSetCodes_.Equals(other.bonusSheetSetCodes_)) return false;
      if(!digitalReleaseSetCodes_.Equals(other.digitalReleaseSetCodes_)) return false;
      if(!relatedSets_.Equals(other.relatedSets_)) return false;
      if (GameVersion != other.GameVersion) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Scalar fields with default values are skipped, so they add nothing to the hash. Lists are
    /// always mixed in through their own content-based hash, which keeps the result consistent with
    /// Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (SetCode.Length != 0) hash ^= SetCode.GetHashCode();
      hash ^= collations_.GetHashCode();
      if (AvailabilityInternal != 0) hash ^= AvailabilityInternal.GetHashCode();
      if (releaseDate_ != null) hash ^= ReleaseDate.GetHashCode();
      if (IsBonusSheet != false) hash ^= IsBonusSheet.GetHashCode();
      if (IsPublished != false) hash ^= IsPublished.GetHashCode();
      if (IsMajorCardset != false) hash ^= IsMajorCardset.GetHashCode();
      hash ^= setCodeAliases_.GetHashCode();
      hash ^= bonusSheetSetCodes_.GetHashCode();
      hash ^= digitalReleaseSetCodes_.GetHashCode();
      hash ^= relatedSets_.GetHashCode();
      if (GameVersion.Length != 0) hash ^= GameVersion.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to the buffer-based path, which ends in InternalWriteTo.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes fields in field-number order and leaves out default scalars and a null timestamp.
    /// Each raw tag equals the field number times 8 plus the wire type. For example, 24 is field 3
    /// as a varint and 98 is field 12 as length-delimited.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (SetCode.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(SetCode);
      }
      collations_.WriteTo(ref output, _repeated_collations_codec);
      if (AvailabilityInternal != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AvailabilityInternal);
      }
      if (releaseDate_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ReleaseDate);
      }
      if (IsBonusSheet != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsBonusSheet);
      }
      if (IsPublished != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsPublished);
      }
      if (IsMajorCardset != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsMajorCardset);
      }
      setCodeAliases_.WriteTo(ref output, _repeated_setCodeAliases_codec);
      bonusSheetSetCodes_.WriteTo(ref output, _repeated_bonusSheetSetCodes_codec);
      digitalReleaseSetCodes_.WriteTo(ref output, _repeated_digitalReleaseSetCodes_codec);
      relatedSets_.WriteTo(ref output, _repeated_relatedSets_codec);
      if (GameVersion.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(GameVersion);
      }
      // Unknown fields are written last, so data from fields this class does not know survives a
      // parse followed by a write.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must match InternalWriteTo exactly. Each "1 +" is the tag byte, which is always one byte
    /// because every tag here is below 128.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (SetCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SetCode);
      }
      size += collations_.CalculateSize(_repeated_collations_codec);
      if (AvailabilityInternal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvailabilityInternal);
      }
      if (releaseDate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReleaseDate);
      }
      if (IsBonusSheet != false) {
        // One byte for tag 40 plus one byte for the encoded bool. The same applies to tags 48 and
        // 56.
        size += 1 + 1;
      }
      if (IsPublished != false) {
        size += 1 + 1;
      }
      if (IsMajorCardset != false) {
        size += 1 + 1;
      }
      size += setCodeAliases_.CalculateSize(_repeated_setCodeAliases_codec);
      size += bonusSheetSetCodes_.CalculateSize(_repeated_bonusSheetSetCodes_codec);
      size += digitalReleaseSetCodes_.CalculateSize(_repeated_digitalReleaseSetCodes_codec);
      size += relatedSets_.CalculateSize(_repeated_relatedSets_codec);
      if (GameVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameVersion);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Scalars and strings are overwritten only when the other message holds a non-default value,
    /// so merging cannot reset a field to 0, false or "". Lists are appended rather than replaced,
    /// so merging the same message twice duplicates their entries.
    /// </summary>
    public void MergeFrom(SetMetadata other) {
      if (other == null) {
        return;
      }
      if (other.SetCode.Length != 0) {
        SetCode = other.SetCode;
      }
      collations_.Add(other.collations_);
      if (other.AvailabilityInternal != 0) {
        AvailabilityInternal = other.AvailabilityInternal;
      }
      // The timestamp is merged field by field into an existing one. A new Timestamp is created
      // first only when this message has none.
      if (other.releaseDate_ != null) {
        if (releaseDate_ == null) {
          ReleaseDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        ReleaseDate.MergeFrom(other.ReleaseDate);
      }
      if (other.IsBonusSheet != false) {
        IsBonusSheet = other.IsBonusSheet;
      }
      if (other.IsPublished != false) {
        IsPublished = other.IsPublished;
      }
      if (other.IsMajorCardset != false) {
        IsMajorCardset = other.IsMajorCardset;
      }
      setCodeAliases_.Add(other.setCodeAliases_);
      bonusSheetSetCodes_.Add(other.bonusSheetSetCodes_);
      digitalReleaseSetCodes_.Add(other.digitalReleaseSetCodes_);
      relatedSets_.Add(other.relatedSets_);
      if (other.GameVersion.Length != 0) {
        GameVersion = other.GameVersion;
      }
      // Combines both unknown-field sets. The result stays null if both were null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      // Reads through the buffer-based path, which ends in InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parses into the current instance rather than a fresh one, so values already present are kept
    /// unless the input overwrites or appends to them.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the message or stream ends, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field sent with a different wire type,
            // is kept as an unknown field instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a scalar or string field appears more than once, the last value read wins.
            SetCode = input.ReadString();
            break;
          }
          case 18: {
            collations_.AddEntriesFrom(ref input, _repeated_collations_codec);
            break;
          }
          case 24: {
            AvailabilityInternal = input.ReadInt32();
            break;
          }
          case 34: {
            // A repeated field 4 merges into the same Timestamp instead of replacing it, which
            // follows protobuf's rule for embedded messages.
            if (releaseDate_ == null) {
              ReleaseDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(ReleaseDate);
            break;
          }
          case 40: {
            IsBonusSheet = input.ReadBool();
            break;
          }
          case 48: {
            IsPublished = input.ReadBool();
            break;
          }
          case 56: {
            IsMajorCardset = input.ReadBool();
            break;
          }
          case 66: {
            // Each occurrence appends to the list, so entries split across the stream are gathered
            // in the order they are read.
            setCodeAliases_.AddEntriesFrom(ref input, _repeated_setCodeAliases_codec);
            break;
          }
          case 74: {
            bonusSheetSetCodes_.AddEntriesFrom(ref input, _repeated_bonusSheetSetCodes_codec);
            break;
          }
          case 82: {
            digitalReleaseSetCodes_.AddEntriesFrom(ref input, _repeated_digitalReleaseSetCodes_codec);
            break;
          }
          case 90: {
            relatedSets_.AddEntriesFrom(ref input, _repeated_relatedSets_codec);
            break;
          }
          case 98: {
            GameVersion = input.ReadString();
            break;
          }
        }
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code
