/*
 * Defines two protobuf message classes: a chest description made of strings, a string-to-int map
 * and an optional Timestamp, and a periodic-rewards message that holds two int-keyed maps of those
 * chest descriptions alongside daily and weekly sequence ids and reset Timestamps. Each class
 * reads from the wire through InternalMergeFrom, which is reached via MergeFrom(CodedInputStream)
 * and the static Parser. It writes through WriteTo and InternalWriteTo, and CalculateSize must
 * predict exactly the bytes InternalWriteTo emits. Scalar fields equal to their default (empty
 * string, zero) and null Timestamps are skipped on write and in hashing. Tags a reader does not
 * recognise go into _unknownFields, so a parse-then-write round trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  #region Messages
  /// <summary>
  /// Chest description message: eight string fields (numbers 1 to 8), a map from string to int
  /// (field 9) and an optional Timestamp (field 10), with a DateTime view over the Timestamp.
  /// </summary>
  public sealed class ClientChestDescription : pb::IMessage<ClientChestDescription>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory passed here creates the empty instance that each Parser call fills through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ClientChestDescription> _parser = new pb::MessageParser<ClientChestDescription>(() => new ClientChestDescription());
    /// <summary>
    /// Holds tags this class does not recognise, in the order they were read; it stays null until
    /// the first unknown tag arrives, and InternalWriteTo writes it back after all known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClientChestDescription> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 picks the first message type of the descriptor in
      // ClientChestDescriptionReflection; the periodic-rewards class below also uses index 0, but
      // of its own reflection class.
      get { return global::SelbeRel.Models.Network.ClientChestDescriptionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientChestDescription() {
    }

    /// <summary>
    /// Copy constructor used by Clone. The strings can be shared because they are immutable, but
    /// the map and the Timestamp are cloned so that changing the copy leaves the source untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientChestDescription(ClientChestDescription other) : this() {
      image1_ = other.image1_;
      image2_ = other.image2_;
      image3_ = other.image3_;
      prefab_ = other.prefab_;
      referenceId_ = other.referenceId_;
      headerLocKey_ = other.headerLocKey_;
      descriptionLocKey_ = other.descriptionLocKey_;
      quantity_ = other.quantity_;
      locParams_ = other.locParams_.Clone();
      // A null Timestamp stays null in the copy, so the copy still counts as "not set" for Equals,
      // hashing and serialisation.
      availableDateInternal_ = other.availableDateInternal_ != null ? other.availableDateInternal_.Clone() : null;
      // The unknown-field set is cloned as well, so the copy re-emits the same unrecognised tags
      // when written.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientChestDescription Clone() {
      return new ClientChestDescription(this);
    }

    /// <summary>Field number for the "image1" field.</summary>
    public const int Image1FieldNumber = 1;
    private string image1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Image1 {
      get { return image1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so every string field holds a string
        // and is never null; an empty string means "not set" and is left off the wire. The other
        // seven string setters below follow the same rule.
        image1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "image2" field.</summary>
    public const int Image2FieldNumber = 2;
    private string image2_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Image2 {
      get { return image2_; }
      set {
        image2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "image3" field.</summary>
    public const int Image3FieldNumber = 3;
    private string image3_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Image3 {
      get { return image3_; }
      set {
        image3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "prefab" field.</summary>
    public const int PrefabFieldNumber = 4;
    private string prefab_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Prefab {
      get { return prefab_; }
      set {
        prefab_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "reference_id" field.</summary>
    public const int ReferenceIdFieldNumber = 5;
    private string referenceId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ReferenceId {
      get { return referenceId_; }
      set {
        referenceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "header_loc_key" field.</summary>
    public const int HeaderLocKeyFieldNumber = 6;
    private string headerLocKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HeaderLocKey {
      get { return headerLocKey_; }
      set {
        headerLocKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "description_loc_key" field.</summary>
    public const int DescriptionLocKeyFieldNumber = 7;
    private string descriptionLocKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DescriptionLocKey {
      get { return descriptionLocKey_; }
      set {
        descriptionLocKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "quantity" field.</summary>
    public const int QuantityFieldNumber = 8;
    private string quantity_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Quantity {
      get { return quantity_; }
      set {
        quantity_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "loc_params" field.</summary>
    public const int LocParamsFieldNumber = 9;
    /// <summary>
    /// Map entry codec: the key is written with tag 10 (field 1, length-delimited string) and the
    /// value with tag 16 (field 2, varint). Each entry is framed with tag 74, which is field 9
    /// shifted left by three bits, plus wire type 2 (9*8+2).
    /// </summary>
    private static readonly pbc::MapField<string, int>.Codec _map_locParams_codec
        = new pbc::MapField<string, int>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForInt32(16, 0), 74);
    /// <summary>
    /// The field is readonly with only a getter, so callers edit the map in place; merges and
    /// parsing add to it and never swap it out.
    /// </summary>
    private readonly pbc::MapField<string, int> locParams_ = new pbc::MapField<string, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, int> LocParams {
      get { return locParams_; }
    }

    /// <summary>Field number for the "available_date_internal" field.</summary>
    public const int AvailableDateInternalFieldNumber = 10;
    /// <summary>
    /// Null means "not set". Unlike the strings it is not checked on assignment, so the setter can
    /// clear it by assigning null.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp availableDateInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp AvailableDateInternal {
      get { return availableDateInternal_; }
      set {
        availableDateInternal_ = value;
      }
    }

    /// <summary>
    /// DateTime view of AvailableDateInternal. The getter converts through
    /// ProtoTimeConversion.ToDateTimeOrDefault. The setter assigns the result of
    /// ProtoTimeConversion.ToUtcTimestamp to the Timestamp property, so Equals, hashing and
    /// serialisation only ever see the Timestamp.
    /// </summary>
    public System.DateTime availableDate { get { return ProtoTimeConversion.ToDateTimeOrDefault(this.AvailableDateInternal); } set { this.AvailableDateInternal = ProtoTimeConversion.ToUtcTimestamp(value); }  }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClientChestDescription);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClientChestDescription other) {
      // Null returns false; the same reference returns true without comparing any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Image1 != other.Image1) return false;
      if (Image2 != other.Image2) return false;
      if (Image3 != other.Image3) return false;
      if (Prefab != other.Prefab) return false;
      if (ReferenceId != other.ReferenceId) return false;
      if (HeaderLocKey != other.HeaderLocKey) return false;
      if (DescriptionLocKey != other.DescriptionLocKey) return false;
      if (Quantity != other.Quantity) return false;
      // Map equality goes by contents, not by reference, so two separately built maps with the
      // same entries compare equal.
      if (!LocParams.Equals(other.LocParams)) return false;
      // object.Equals treats two null Timestamps as equal and a null against a set Timestamp as
      // different, even if the set one holds zero seconds.
      if (!object.Equals(AvailableDateInternal, other.AvailableDateInternal)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each field that is not at its default. Because XOR
      // cancels equal values, Image1 = "a" with Image2 = "a" leaves those two terms contributing
      // nothing, yet Equals still tells such messages apart.
      int hash = 1;
      if (Image1.Length != 0) hash ^= Image1.GetHashCode();
      if (Image2.Length != 0) hash ^= Image2.GetHashCode();
      if (Image3.Length != 0) hash ^= Image3.GetHashCode();
      if (Prefab.Length != 0) hash ^= Prefab.GetHashCode();
      if (ReferenceId.Length != 0) hash ^= ReferenceId.GetHashCode();
      if (HeaderLocKey.Length != 0) hash ^= HeaderLocKey.GetHashCode();
      if (DescriptionLocKey.Length != 0) hash ^= DescriptionLocKey.GetHashCode();
      if (Quantity.Length != 0) hash ^= Quantity.GetHashCode();
      hash ^= LocParams.GetHashCode();
      // Hashing only a non-null Timestamp matches Equals, where two nulls are equal.
      if (availableDateInternal_ != null) hash ^= AvailableDateInternal.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for diagnostics and logging; it is not a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo through IBufferMessage, so all field
      // writing is done there.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending number order. Each tag is the field number times eight
      // plus wire type 2 for strings: 10, 18, 26, 34, 42, 50, 58 and 66 for fields 1 to 8.
      if (Image1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Image1);
      }
      if (Image2.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Image2);
      }
      if (Image3.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Image3);
      }
      if (Prefab.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Prefab);
      }
      if (ReferenceId.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ReferenceId);
      }
      if (HeaderLocKey.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(HeaderLocKey);
      }
      if (DescriptionLocKey.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(DescriptionLocKey);
      }
      if (Quantity.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Quantity);
      }
      // Writes one tag-74 entry for each key/value pair; an empty map writes nothing.
      locParams_.WriteTo(ref output, _map_locParams_codec);
      // Tag 82 is field 10 with wire type 2; a Timestamp that is set but all zero is still written
      // here, because only null is skipped.
      if (availableDateInternal_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(AvailableDateInternal);
      }
      // Unknown fields are written last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror InternalWriteTo field for field, or the length prefix written for this message
      // when it is nested will not match its body.
      int size = 0;
      if (Image1.Length != 0) {
        // The 1 counts the one-byte tag (every field number here is at most 15). ComputeStringSize
        // adds the length varint and the UTF-8 bytes, so Image1 = "abc" costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Image1);
      }
      if (Image2.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Image2);
      }
      if (Image3.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Image3);
      }
      if (Prefab.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Prefab);
      }
      if (ReferenceId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReferenceId);
      }
      if (HeaderLocKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeaderLocKey);
      }
      if (DescriptionLocKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DescriptionLocKey);
      }
      if (Quantity.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Quantity);
      }
      // Adds tag, length and entry bytes for each pair, using the same codec as the write path.
      size += locParams_.CalculateSize(_map_locParams_codec);
      if (availableDateInternal_ != null) {
        // As with the strings, 1 byte of tag plus the length-prefixed size of the nested
        // Timestamp.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AvailableDateInternal);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClientChestDescription other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-empty strings from the other message overwrite, so an empty field in the source
      // can never clear a value already set here.
      if (other.Image1.Length != 0) {
        Image1 = other.Image1;
      }
      if (other.Image2.Length != 0) {
        Image2 = other.Image2;
      }
      if (other.Image3.Length != 0) {
        Image3 = other.Image3;
      }
      if (other.Prefab.Length != 0) {
        Prefab = other.Prefab;
      }
      if (other.ReferenceId.Length != 0) {
        ReferenceId = other.ReferenceId;
      }
      if (other.HeaderLocKey.Length != 0) {
        HeaderLocKey = other.HeaderLocKey;
      }
      if (other.DescriptionLocKey.Length != 0) {
        DescriptionLocKey = other.DescriptionLocKey;
      }
      if (other.Quantity.Length != 0) {
        Quantity = other.Quantity;
      }
      // Entries from the other map are added into this map; the other message is not changed.
      locParams_.Add(other.locParams_);
      // A set Timestamp is merged into the existing one, field by field, rather than replacing the
      // object. A fresh Timestamp is created first when this side has none.
      if (other.availableDateInternal_ != null) {
        if (availableDateInternal_ == null) {
          AvailableDateInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        AvailableDateInternal.MergeFrom(other.AvailableDateInternal);
      }
      // Unrecognised tags from both messages are combined, so none are dropped by the merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom on this instance, so parsing into a message that
      // already holds values merges into them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop. Each case value is the full tag, with the wire type included.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is kept along with its value, so a message from a newer schema
            // keeps those fields when written out again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated string tag replaces the earlier value; the last one read wins.
            Image1 = input.ReadString();
            break;
          }
          case 18: {
            Image2 = input.ReadString();
            break;
          }
          case 26: {
            Image3 = input.ReadString();
            break;
          }
          case 34: {
            Prefab = input.ReadString();
            break;
          }
          case 42: {
            ReferenceId = input.ReadString();
            break;
          }
          case 50: {
            HeaderLocKey = input.ReadString();
            break;
          }
          case 58: {
            DescriptionLocKey = input.ReadString();
            break;
          }
          case 66: {
            Quantity = input.ReadString();
            break;
          }
          case 74: {
            // Reads one length-delimited map entry per tag-74 occurrence and adds it, so a map
            // spread over many tags builds up one entry at a time.
            locParams_.AddEntriesFrom(ref input, _map_locParams_codec);
            break;
          }
          case 82: {
            // A repeated tag 82 merges into the existing Timestamp instead of replacing it.
            if (availableDateInternal_ == null) {
              AvailableDateInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(AvailableDateInternal);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Periodic-rewards message: a daily and a weekly sequence id (int32), a reset Timestamp for
  /// each, and two maps from int to ClientChestDescription, one daily and one weekly.
  /// </summary>
  public sealed class ClientPeriodicRewards : pb::IMessage<ClientPeriodicRewards>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory runs the constructor, so each parsed instance starts with both sequence ids at
    /// -1 before any bytes are read.
    /// </summary>
    private static readonly pb::MessageParser<ClientPeriodicRewards> _parser = new pb::MessageParser<ClientPeriodicRewards>(() => new ClientPeriodicRewards());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClientPeriodicRewards> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.ClientPeriodicRewardsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientPeriodicRewards() {
      OnConstruction();
    }

    /// <summary>
    /// Called from the parameterless constructor, so both plain construction and Parser start from
    /// -1. The copy constructor runs this too, then overwrites both ids from the source.
    /// </summary>
    private void OnConstruction() {
      // Write and hash skip only 0, so -1 is serialised. As a negative int32 it encodes as a
      // 10-byte varint: 1 tag byte + 10 = 11 bytes. Parsing input that lacks field 1 leaves the id
      // at -1, not 0.
      DailyRewardSequenceId = -1;
      WeeklyRewardSequenceId = -1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientPeriodicRewards(ClientPeriodicRewards other) : this() {
      dailyRewardSequenceId_ = other.dailyRewardSequenceId_;
      dailyRewardResetTimestampInternal_ = other.dailyRewardResetTimestampInternal_ != null ? other.dailyRewardResetTimestampInternal_.Clone() : null;
      weeklyRewardSequenceId_ = other.weeklyRewardSequenceId_;
      weeklyRewardResetTimestampInternal_ = other.weeklyRewardResetTimestampInternal_ != null ? other.weeklyRewardResetTimestampInternal_.Clone() : null;
      dailyRewardChestDescriptions_ = other.dailyRewardChestDescriptions_.Clone();
      weeklyRewardChestDescriptions_ = other.weeklyRewardChestDescriptions_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientPeriodicRewards Clone() {
      return new ClientPeriodicRewards(this);
    }

    /// <summary>Field number for the "daily_reward_sequence_id" field.</summary>
    public const int DailyRewardSequenceIdFieldNumber = 1;
    /// <summary>
    /// Backing field; its value comes from OnConstruction or the wire, and -1 is the starting value
    /// rather than 0.
    /// </summary>
    private int dailyRewardSequenceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DailyRewardSequenceId {
      get { return dailyRewardSequenceId_; }
      set {
        dailyRewardSequenceId_ = value;
      }
    }

    /// <summary>Field number for the "daily_reward_reset_timestamp_internal" field.</summary>
    public const int DailyRewardResetTimestampInternalFieldNumber = 2;
    private global::Google.Protobuf.WellKnownTypes.Timestamp dailyRewardResetTimestampInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp DailyRewardResetTimestampInternal {
      get { return dailyRewardResetTimestampInternal_; }
      set {
        dailyRewardResetTimestampInternal_ = value;
      }
    }

    /// <summary>Field number for the "weekly_reward_sequence_id" field.</summary>
    public const int WeeklyRewardSequenceIdFieldNumber = 3;
    private int weeklyRewardSequenceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeeklyRewardSequenceId {
      get { return weeklyRewardSequenceId_; }
      set {
        weeklyRewardSequenceId_ = value;
      }
    }

    /// <summary>Field number for the "weekly_reward_reset_timestamp_internal" field.</summary>
    public const int WeeklyRewardResetTimestampInternalFieldNumber = 4;
    private global::Google.Protobuf.WellKnownTypes.Timestamp weeklyRewardResetTimestampInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp WeeklyRewardResetTimestampInternal {
      get { return weeklyRewardResetTimestampInternal_; }
      set {
        weeklyRewardResetTimestampInternal_ = value;
      }
    }

    /// <summary>Field number for the "daily_reward_chest_descriptions" field.</summary>
    public const int DailyRewardChestDescriptionsFieldNumber = 5;
    /// <summary>
    /// Daily chest map codec: key tag 8 (field 1, varint int32), value tag 18 (field 2, nested
    /// ClientChestDescription read with its Parser), entry tag 42 (field 5, wire type 2: 5*8+2).
    /// </summary>
    private static readonly pbc::MapField<int, global::SelbeRel.Models.Network.ClientChestDescription>.Codec _map_dailyRewardChestDescriptions_codec
        = new pbc::MapField<int, global::SelbeRel.Models.Network.ClientChestDescription>.Codec(pb::FieldCodec.ForInt32(8, 0), pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.ClientChestDescription.Parser), 42);
    private readonly pbc::MapField<int, global::SelbeRel.Models.Network.ClientChestDescription> dailyRewardChestDescriptions_ = new pbc::MapField<int, global::SelbeRel.Models.Network.ClientChestDescription>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::SelbeRel.Models.Network.ClientChestDescription> DailyRewardChestDescriptions {
      get { return dailyRewardChestDescriptions_; }
    }

    /// <summary>Field number for the "weekly_reward_chest_descriptions" field.</summary>
    public const int WeeklyRewardChestDescriptionsFieldNumber = 6;
    /// <summary>
    /// Same layout as the daily codec; only the entry tag differs, 50 for field 6 (6*8+2).
    /// </summary>
    private static readonly pbc::MapField<int, global::SelbeRel.Models.Network.ClientChestDescription>.Codec _map_weeklyRewardChestDescriptions_codec
        = new pbc::MapField<int, global::SelbeRel.Models.Network.ClientChestDescription>.Codec(pb::FieldCodec.ForInt32(8, 0), pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.ClientChestDescription.Parser), 50);
    private readonly pbc::MapField<int, global::SelbeRel.Models.Network.ClientChestDescription> weeklyRewardChestDescriptions_ = new pbc::MapField<int, global::SelbeRel.Models.Network.ClientChestDescription>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::SelbeRel.Models.Network.ClientChestDescription> WeeklyRewardChestDescriptions {
      get { return weeklyRewardChestDescriptions_; }
    }

    /// <summary>
    /// DateTime views over the two reset Timestamps, using the same ProtoTimeConversion helpers as
    /// availableDate; assigning either one replaces the Timestamp property it wraps.
    /// </summary>
    public System.DateTime DailyRewardResetTimestamp { get { return ProtoTimeConversion.ToDateTimeOrDefault(this.DailyRewardResetTimestampInternal); } set { this.DailyRewardResetTimestampInternal = ProtoTimeConversion.ToUtcTimestamp(value); }  }

    public System.DateTime WeeklyRewardResetTimestamp { get { return ProtoTimeConversion.ToDateTimeOrDefault(this.WeeklyRewardResetTimestampInternal); } set { this.WeeklyRewardResetTimestampInternal = ProtoTimeConversion.ToUtcTimestamp(value); }  }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClientPeriodicRewards);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClientPeriodicRewards other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ids are compared by value, so -1 on one side and 0 on the other count as different.
      if (DailyRewardSequenceId != other.DailyRewardSequenceId) return false;
      if (!object.Equals(DailyRewardResetTimestampInternal, other.DailyRewardResetTimestampInternal)) return false;
      if (WeeklyRewardSequenceId != other.WeeklyRewardSequenceId) return false;
      if (!object.Equals(WeeklyRewardResetTimestampInternal, other.WeeklyRewardResetTimestampInternal)) return false;
      if (!DailyRewardChestDescriptions.Equals(other.DailyRewardChestDescriptions)) return false;
      if (!WeeklyRewardChestDescriptions.Equals(other.WeeklyRewardChestDescriptions)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only 0 is skipped, so the default -1 still enters the hash.
      if (DailyRewardSequenceId != 0) hash ^= DailyRewardSequenceId.GetHashCode();
      if (dailyRewardResetTimestampInternal_ != null) hash ^= DailyRewardResetTimestampInternal.GetHashCode();
      if (WeeklyRewardSequenceId != 0) hash ^= WeeklyRewardSequenceId.GetHashCode();
      if (weeklyRewardResetTimestampInternal_ != null) hash ^= WeeklyRewardResetTimestampInternal.GetHashCode();
      hash ^= DailyRewardChestDescriptions.GetHashCode();
      hash ^= WeeklyRewardChestDescriptions.GetHashCode();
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
      // Tags 8 and 24 are fields 1 and 3 with wire type 0 (varint); tags 18 and 34 are fields 2
      // and 4, length-delimited Timestamps.
      if (DailyRewardSequenceId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(DailyRewardSequenceId);
      }
      if (dailyRewardResetTimestampInternal_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(DailyRewardResetTimestampInternal);
      }
      if (WeeklyRewardSequenceId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(WeeklyRewardSequenceId);
      }
      if (weeklyRewardResetTimestampInternal_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(WeeklyRewardResetTimestampInternal);
      }
      // Each map writes one entry per pair under its own tag, 42 for daily and 50 for weekly, so
      // the two maps never mix on the wire.
      dailyRewardChestDescriptions_.WriteTo(ref output, _map_dailyRewardChestDescriptions_codec);
      weeklyRewardChestDescriptions_.WriteTo(ref output, _map_weeklyRewardChestDescriptions_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DailyRewardSequenceId != 0) {
        // ComputeInt32Size gives 10 for any negative value, so the starting -1 adds 11 bytes here,
        // matching InternalWriteTo.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DailyRewardSequenceId);
      }
      if (dailyRewardResetTimestampInternal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DailyRewardResetTimestampInternal);
      }
      if (WeeklyRewardSequenceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeeklyRewardSequenceId);
      }
      if (weeklyRewardResetTimestampInternal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WeeklyRewardResetTimestampInternal);
      }
      size += dailyRewardChestDescriptions_.CalculateSize(_map_dailyRewardChestDescriptions_codec);
      size += weeklyRewardChestDescriptions_.CalculateSize(_map_weeklyRewardChestDescriptions_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClientPeriodicRewards other) {
      if (other == null) {
        return;
      }
      // A source id of -1 is not 0, so it overwrites this id, but a source id of 0 leaves this id
      // unchanged.
      if (other.DailyRewardSequenceId != 0) {
        DailyRewardSequenceId = other.DailyRewardSequenceId;
      }
      // Each reset Timestamp is merged into the existing one, created first if this side has none,
      // the same way as in the chest description.
      if (other.dailyRewardResetTimestampInternal_ != null) {
        if (dailyRewardResetTimestampInternal_ == null) {
          DailyRewardResetTimestampInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        DailyRewardResetTimestampInternal.MergeFrom(other.DailyRewardResetTimestampInternal);
      }
      if (other.WeeklyRewardSequenceId != 0) {
        WeeklyRewardSequenceId = other.WeeklyRewardSequenceId;
      }
      if (other.weeklyRewardResetTimestampInternal_ != null) {
        if (weeklyRewardResetTimestampInternal_ == null) {
          WeeklyRewardResetTimestampInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        WeeklyRewardResetTimestampInternal.MergeFrom(other.WeeklyRewardResetTimestampInternal);
      }
      dailyRewardChestDescriptions_.Add(other.dailyRewardChestDescriptions_);
      weeklyRewardChestDescriptions_.Add(other.weeklyRewardChestDescriptions_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The same loop as in the chest description: read tags until 0, dispatch on the full tag,
      // and keep unknown tags in _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A varint read replaces the id, including the starting -1; a repeated tag keeps the
            // last value.
            DailyRewardSequenceId = input.ReadInt32();
            break;
          }
          case 18: {
            // A repeated tag 18 merges into the existing daily Timestamp; tag 34 does the same for
            // the weekly one.
            if (dailyRewardResetTimestampInternal_ == null) {
              DailyRewardResetTimestampInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(DailyRewardResetTimestampInternal);
            break;
          }
          case 24: {
            WeeklyRewardSequenceId = input.ReadInt32();
            break;
          }
          case 34: {
            if (weeklyRewardResetTimestampInternal_ == null) {
              WeeklyRewardResetTimestampInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(WeeklyRewardResetTimestampInternal);
            break;
          }
          case 42: {
            // Each occurrence of tag 42 or 50 holds one map entry, read with the matching codec
            // and added to the daily or the weekly map.
            dailyRewardChestDescriptions_.AddEntriesFrom(ref input, _map_dailyRewardChestDescriptions_codec);
            break;
          }
          case 50: {
            weeklyRewardChestDescriptions_.AddEntriesFrom(ref input, _map_weeklyRewardChestDescriptions_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
