/*
 * Defines a protocol-buffers message holding a deck summary and converts it to and from the binary
 * wire format. InternalMergeFrom (reached through MergeFrom or Parser) fills the fields from a
 * stream. InternalWriteTo and CalculateSize walk the same fields in ascending field-number order
 * and skip the same default values, so the two must stay in step. Helper properties (DeckId,
 * NetDeckFolderId, UnownedCards) convert the stored strings and int map into Guid and enum-keyed
 * forms on each access. Tags the reader does not recognise are kept in _unknownFields so they
 * survive a read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System.Linq;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>
  /// V2 version of Deck Summary.
  /// </summary>
  public sealed class DeckSummaryV2 : pb::IMessage<DeckSummaryV2>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields read from the wire with tags this class does not handle; null until the first
    /// such tag, and written back after all known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "deck_id_internal" field.</summary>
    public const int DeckIdInternalFieldNumber = 1;

    /// <summary>Field number for the "mana" field.</summary>
    public const int ManaFieldNumber = 2;

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;

    /// <summary>Field number for the "attributes" field.</summary>
    public const int AttributesFieldNumber = 4;

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 5;

    /// <summary>Field number for the "deck_tile_id" field.</summary>
    public const int DeckTileIdFieldNumber = 6;
    /// <summary>
    /// Null means field 6 is absent on the wire, which is distinct from a present value of 0; the
    /// same holds for deckArtId_.
    /// </summary>
    private uint? deckTileId_;

    /// <summary>Field number for the "deck_art_id" field.</summary>
    public const int DeckArtIdFieldNumber = 7;
    private uint? deckArtId_;

    /// <summary>Field number for the "is_companion_valid" field.</summary>
    public const int IsCompanionValidFieldNumber = 8;
    private bool isCompanionValid_;

    /// <summary>Field number for the "format_legalities" field.</summary>
    public const int FormatLegalitiesFieldNumber = 9;

    /// <summary>Field number for the "preferred_cosmetics" field.</summary>
    public const int PreferredCosmeticsFieldNumber = 10;
    /// <summary>
    /// Set to a fresh instance by OnConstruction, so it is non-null unless a caller assigns null.
    /// </summary>
    private global::SelbeRel.Models.Network.PreferredCosmeticsOnDeck preferredCosmetics_;

    /// <summary>Field number for the "deck_validation_summaries" field.</summary>
    public const int DeckValidationSummariesFieldNumber = 11;

    /// <summary>Field number for the "unowned_cards_internal" field.</summary>
    public const int UnownedCardsInternalFieldNumber = 12;

    /// <summary>Field number for the "net_deck_folder_id_internal" field.</summary>
    public const int NetDeckFolderIdInternalFieldNumber = 13;
    /// <summary>
    /// Null means field 13 is absent, while an empty string is still written as a present value.
    /// </summary>
    private string netDeckFolderIdInternal_;

    /// <summary>Field number for the "is_net_deck" field.</summary>
    public const int IsNetDeckFieldNumber = 14;
    private bool isNetDeck_;

    /// <summary>Field number for the "check_inbox" field.</summary>
    public const int CheckInboxFieldNumber = 15;
    private bool checkInbox_;

    /// <summary>
    /// Helper property for conversion
    /// </summary>
    public global::System.Guid DeckId {
      get {
        // Guid.TryParse returns false for null, empty or malformed text, so any of these yields
        // Guid.Empty rather than an exception.
        if (global::System.Guid.TryParse(this.DeckIdInternal, out var res)) {
          return res;
        }

        return global::System.Guid.Empty;
      }
      // The "D" format writes 32 lowercase hex digits in 8-4-4-4-12 groups with hyphens and no
      // braces, which the getter's TryParse accepts again.
      set => DeckIdInternal = value.ToString("D");
    }

    /// <summary>
    /// Helper property for conversion
    /// </summary>
    public global::System.Guid? NetDeckFolderId {
      get {
        // Null and empty both map to null here, although only null keeps the field off the wire.
        if (string.IsNullOrEmpty(this.NetDeckFolderIdInternal)) {
          return null;
        }

        if (global::System.Guid.TryParse(this.NetDeckFolderIdInternal, out var res)) {
          return res;
        }

        // A non-empty string that is not a valid Guid also reads back as null, so a null result
        // does not mean the stored string is empty.
        return null;
      }
      // Assigning null stores null, which removes field 13 from the output; a Guid stores its "D"
      // text.
      set => NetDeckFolderIdInternal = value?.ToString("D");
    }

    /// <summary>
    /// This is CardRarity -> Count for this deck. It is
    /// the extra cards needed if the player unlocked the remaining cards.
    /// This is needed for some older packages where we shipped cards that have
    /// been removed from the game.
    /// </summary>
    public scg::Dictionary<SelbeRel.Enums.Card.Rarity, int> UnownedCards {
      get {
        // Builds a new Dictionary on every read, so changes to the returned dictionary do not
        // reach UnownedCardsInternal; assign through the setter instead.
        return this.UnownedCardsInternal.ToDictionary(pair => (SelbeRel.Enums.Card.Rarity) pair.Key, pair => pair.Value);
      }
      set {
        // Clearing first makes the map hold exactly the given pairs afterwards; an enum key is
        // stored as its int value, e.g. a rarity with value 3 and count 2 becomes entry 3 -> 2.
        this.UnownedCardsInternal.Clear();
        foreach (var pair in value) {
          this.UnownedCardsInternal[(int) pair.Key] = pair.Value;
        }
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeckSummaryV2> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This message is the first message type registered in the reflection descriptor for its
      // file.
      get { return global::SelbeRel.Models.Network.DeckSummaryV2Reflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Scalar strings start as "" rather than null, and their setters reject null, so the Length
    /// checks in writing, sizing and hashing never see null.
    /// </summary>
    private string deckIdInternal_ = "";
    private string mana_ = "";
    private string name_ = "";
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.DeckAttribute> attributes_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.DeckAttribute>();
    private string description_ = "";
    /// <summary>
    /// Map fields are readonly and exposed only through getters; callers change their contents,
    /// never the instance.
    /// </summary>
    private readonly pbc::MapField<string, bool> formatLegalities_ = new pbc::MapField<string, bool>();
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.FormatValidationSummary> deckValidationSummaries_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.FormatValidationSummary>();
    /// <summary>
    /// Backs UnownedCards with int keys because the wire map stores the rarity as an int32.
    /// </summary>
    private readonly pbc::MapField<int, int> unownedCardsInternal_ = new pbc::MapField<int, int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeckSummaryV2() {
      // Every constructor path, including the copy constructor and the Parser factory, goes
      // through here.
      OnConstruction();
    }

    private void OnConstruction() {
      // Because of this, a new, unmodified instance still writes field 10 as an empty nested
      // message.
      PreferredCosmetics = new global::SelbeRel.Models.Network.PreferredCosmeticsOnDeck();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeckSummaryV2(DeckSummaryV2 other) : this() {
      // Strings are immutable, so sharing them with the source is enough; collections and the
      // nested message are cloned below so edits to the copy leave the source unchanged.
      deckIdInternal_ = other.deckIdInternal_;
      mana_ = other.mana_;
      name_ = other.name_;
      attributes_ = other.attributes_.Clone();
      description_ = other.description_;
      deckTileId_ = other.deckTileId_;
      deckArtId_ = other.deckArtId_;
      isCompanionValid_ = other.isCompanionValid_;
      formatLegalities_ = other.formatLegalities_.Clone();
      // Overwrites the instance that this() created, and keeps null if the source held null.
      preferredCosmetics_ = other.preferredCosmetics_ != null ? other.preferredCosmetics_.Clone() : null;
      deckValidationSummaries_ = other.deckValidationSummaries_.Clone();
      unownedCardsInternal_ = other.unownedCardsInternal_.Clone();
      netDeckFolderIdInternal_ = other.netDeckFolderIdInternal_;
      isNetDeck_ = other.isNetDeck_;
      checkInbox_ = other.checkInbox_;
      // UnknownFieldSet.Clone handles a null source, so a message without unknown fields copies as
      // null.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeckSummaryV2 Clone() {
      return new DeckSummaryV2(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeckIdInternal {
      get { return deckIdInternal_; }
      set {
        // Null is refused here; the empty string is the unset value and is left off the wire.
        deckIdInternal_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Mana {
      get { return mana_; }
      set {
        mana_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.DeckAttribute> Attributes {
      get { return attributes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint? DeckTileId {
      get { return deckTileId_; }
      set {
        deckTileId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint? DeckArtId {
      get { return deckArtId_; }
      set {
        deckArtId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCompanionValid {
      get { return isCompanionValid_; }
      set {
        isCompanionValid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, bool> FormatLegalities {
      get { return formatLegalities_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.PreferredCosmeticsOnDeck PreferredCosmetics {
      get { return preferredCosmetics_; }
      set {
        // No null check, unlike the string setters; null removes field 10 from the output.
        preferredCosmetics_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.FormatValidationSummary> DeckValidationSummaries {
      get { return deckValidationSummaries_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> UnownedCardsInternal {
      // Merging and parsing add entries to this map, and UnownedCards reads it.
      get { return unownedCardsInternal_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NetDeckFolderIdInternal {
      get { return netDeckFolderIdInternal_; }
      set {
        netDeckFolderIdInternal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNetDeck {
      get { return isNetDeck_; }
      set {
        isNetDeck_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CheckInbox {
      get { return checkInbox_; }
      set {
        checkInbox_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-DeckSummaryV2 argument becomes null through the as cast and compares unequal.
      return Equals(other as DeckSummaryV2);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeckSummaryV2 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DeckIdInternal != other.DeckIdInternal) return false;
      if (Mana != other.Mana) return false;
      if (Name != other.Name) return false;
      // Repeated fields compare element by element in order, so the same items in another order
      // are unequal.
      if(!attributes_.Equals(other.attributes_)) return false;
      if (Description != other.Description) return false;
      if (DeckTileId != other.DeckTileId) return false;
      if (DeckArtId != other.DeckArtId) return false;
      if (IsCompanionValid != other.IsCompanionValid) return false;
      if (!FormatLegalities.Equals(other.FormatLegalities)) return false;
      // object.Equals treats two nulls as equal and otherwise calls the nested message's own
      // Equals.
      if (!object.Equals(PreferredCosmetics, other.PreferredCosmetics)) return false;
      if(!deckValidationSummaries_.Equals(other.deckValidationSummaries_)) return false;
      if (!UnownedCardsInternal.Equals(other.UnownedCardsInternal)) return false;
      if (NetDeckFolderIdInternal != other.NetDeckFolderIdInternal) return false;
      if (IsNetDeck != other.IsNetDeck) return false;
      if (CheckInbox != other.CheckInbox) return false;
      // Unknown fields count toward equality, so two messages with equal known fields but
      // different unknown tags are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default value are skipped, so they add nothing to the XOR.
      int hash = 1;
      if (DeckIdInternal.Length != 0) hash ^= DeckIdInternal.GetHashCode();
      if (Mana.Length != 0) hash ^= Mana.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      hash ^= attributes_.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      // A present value of 0 still contributes, matching Equals, which tells null and 0 apart.
      if (deckTileId_ != null) hash ^= DeckTileId.GetHashCode();
      if (deckArtId_ != null) hash ^= DeckArtId.GetHashCode();
      if (IsCompanionValid != false) hash ^= IsCompanionValid.GetHashCode();
      hash ^= FormatLegalities.GetHashCode();
      if (preferredCosmetics_ != null) hash ^= PreferredCosmetics.GetHashCode();
      hash ^= deckValidationSummaries_.GetHashCode();
      hash ^= UnownedCardsInternal.GetHashCode();
      if (netDeckFolderIdInternal_ != null) hash ^= NetDeckFolderIdInternal.GetHashCode();
      if (IsNetDeck != false) hash ^= IsNetDeck.GetHashCode();
      if (CheckInbox != false) hash ^= CheckInbox.GetHashCode();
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
      // WriteRawMessage calls InternalWriteTo below with a write context over the stream.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number shifted left three bits plus the wire type, e.g. field 1 as a
      // length-delimited string is 1*8+2 = 10; empty strings are skipped.
      if (DeckIdInternal.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(DeckIdInternal);
      }
      if (Mana.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Mana);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      // Writes one tagged element per item, and nothing for an empty list.
      attributes_.WriteTo(ref output, _repeated_attributes_codec);
      if (Description.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Description);
      }
      // Wrapper fields are written whenever non-null, even when they hold 0, as a length-delimited
      // value under tags 50 and 58.
      if (deckTileId_ != null) {
        _single_deckTileId_codec.WriteTagAndValue(ref output, DeckTileId);
      }
      if (deckArtId_ != null) {
        _single_deckArtId_codec.WriteTagAndValue(ref output, DeckArtId);
      }
      // Tag 64 is field 8 with wire type 0 (varint); false is left out, so it reads back as false.
      if (IsCompanionValid != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsCompanionValid);
      }
      formatLegalities_.WriteTo(ref output, _map_formatLegalities_codec);
      // Written whenever the instance exists, even if every field inside it is at its default.
      if (preferredCosmetics_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(PreferredCosmetics);
      }
      deckValidationSummaries_.WriteTo(ref output, _repeated_deckValidationSummaries_codec);
      unownedCardsInternal_.WriteTo(ref output, _map_unownedCardsInternal_codec);
      // Tested against null rather than empty, so an empty string is still written.
      if (netDeckFolderIdInternal_ != null) {
        _single_netDeckFolderIdInternal_codec.WriteTagAndValue(ref output, NetDeckFolderIdInternal);
      }
      if (IsNetDeck != false) {
        output.WriteRawTag(112);
        output.WriteBool(IsNetDeck);
      }
      if (CheckInbox != false) {
        output.WriteRawTag(120);
        output.WriteBool(CheckInbox);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to add up exactly what InternalWriteTo emits, skipping the same defaults, because
      // callers use it for length prefixes and buffer sizes.
      int size = 0;
      if (DeckIdInternal.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeckIdInternal);
      }
      if (Mana.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Mana);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      size += attributes_.CalculateSize(_repeated_attributes_codec);
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (deckTileId_ != null) {
        size += _single_deckTileId_codec.CalculateSizeWithTag(DeckTileId);
      }
      if (deckArtId_ != null) {
        size += _single_deckArtId_codec.CalculateSizeWithTag(DeckArtId);
      }
      if (IsCompanionValid != false) {
        // One byte for tag 64 plus one byte for the varint-encoded bool.
        size += 1 + 1;
      }
      size += formatLegalities_.CalculateSize(_map_formatLegalities_codec);
      if (preferredCosmetics_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PreferredCosmetics);
      }
      size += deckValidationSummaries_.CalculateSize(_repeated_deckValidationSummaries_codec);
      size += unownedCardsInternal_.CalculateSize(_map_unownedCardsInternal_codec);
      if (netDeckFolderIdInternal_ != null) {
        size += _single_netDeckFolderIdInternal_codec.CalculateSizeWithTag(NetDeckFolderIdInternal);
      }
      if (IsNetDeck != false) {
        size += 1 + 1;
      }
      if (CheckInbox != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeckSummaryV2 other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Scalars are overwritten only when the source holds a non-default value, so an empty or
      // false value in the source never clears a value here.
      if (other.DeckIdInternal.Length != 0) {
        DeckIdInternal = other.DeckIdInternal;
      }
      if (other.Mana.Length != 0) {
        Mana = other.Mana;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      attributes_.Add(other.attributes_);
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      // A present 0 in the source fills an absent field but does not replace an existing one: with
      // 5 here and 0 in the source the result stays 5, and with null here it becomes 0.
      if (other.deckTileId_ != null) {
        if (deckTileId_ == null || other.DeckTileId != 0) {
          DeckTileId = other.DeckTileId;
        }
      }
      if (other.deckArtId_ != null) {
        if (deckArtId_ == null || other.DeckArtId != 0) {
          DeckArtId = other.DeckArtId;
        }
      }
      if (other.IsCompanionValid != false) {
        IsCompanionValid = other.IsCompanionValid;
      }
      formatLegalities_.Add(other.formatLegalities_);
      // The nested message is merged field by field into the existing instance rather than
      // replaced, and is created first if this side holds null.
      if (other.preferredCosmetics_ != null) {
        if (preferredCosmetics_ == null) {
          PreferredCosmetics = new global::SelbeRel.Models.Network.PreferredCosmeticsOnDeck();
        }
        PreferredCosmetics.MergeFrom(other.PreferredCosmetics);
      }
      // Repeated fields are appended after the existing items, so merging a message into itself
      // doubles the list.
      deckValidationSummaries_.Add(other.deckValidationSummaries_);
      unownedCardsInternal_.Add(other.unownedCardsInternal_);
      if (other.netDeckFolderIdInternal_ != null) {
        // Uses the same rule as the wrapper uints: a present empty string replaces only an absent
        // value.
        if (netDeckFolderIdInternal_ == null || other.NetDeckFolderIdInternal != "") {
          NetDeckFolderIdInternal = other.NetDeckFolderIdInternal;
        }
      }
      if (other.IsNetDeck != false) {
        IsNetDeck = other.IsNetDeck;
      }
      if (other.CheckInbox != false) {
        CheckInbox = other.CheckInbox;
      }
      // Unknown fields from the source are appended to this side's set, which is created if it was
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field arriving with another wire type,
            // is stored in _unknownFields and not lost.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            DeckIdInternal = input.ReadString();
            break;
          }
          case 18: {
            Mana = input.ReadString();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            // Each occurrence of tag 34 parses one DeckAttribute and appends it.
            attributes_.AddEntriesFrom(ref input, _repeated_attributes_codec);
            break;
          }
          case 42: {
            Description = input.ReadString();
            break;
          }
          case 50: {
            // A repeated wrapper tag follows the same rule as MergeFrom: a later 0 does not
            // replace an earlier value.
            uint? value = _single_deckTileId_codec.Read(ref input);
            if (deckTileId_ == null || value != 0) {
              DeckTileId = value;
            }
            break;
          }
          case 58: {
            uint? value = _single_deckArtId_codec.Read(ref input);
            if (deckArtId_ == null || value != 0) {
              DeckArtId = value;
            }
            break;
          }
          case 64: {
            IsCompanionValid = input.ReadBool();
            break;
          }
          case 74: {
            formatLegalities_.AddEntriesFrom(ref input, _map_formatLegalities_codec);
            break;
          }
          case 82: {
            // Repeated occurrences of tag 82 merge into one PreferredCosmetics instance instead of
            // replacing it.
            if (preferredCosmetics_ == null) {
              PreferredCosmetics = new global::SelbeRel.Models.Network.PreferredCosmeticsOnDeck();
            }
            input.ReadMessage(PreferredCosmetics);
            break;
          }
          case 90: {
            deckValidationSummaries_.AddEntriesFrom(ref input, _repeated_deckValidationSummaries_codec);
            break;
          }
          case 98: {
            unownedCardsInternal_.AddEntriesFrom(ref input, _map_unownedCardsInternal_codec);
            break;
          }
          case 106: {
            // Reads the string wrapper; a later empty value does not replace an earlier non-empty
            // one.
            string value = _single_netDeckFolderIdInternal_codec.Read(ref input);
            if (netDeckFolderIdInternal_ == null || value != "") {
              NetDeckFolderIdInternal = value;
            }
            break;
          }
          case 112: {
            IsNetDeck = input.ReadBool();
            break;
          }
          case 120: {
            // For plain scalar tags the last occurrence in the stream wins.
            CheckInbox = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory calls the public constructor, so parsed messages start with a non-null
    /// PreferredCosmetics before any field is read.
    /// </summary>
    private static readonly pb::MessageParser<DeckSummaryV2> _parser = new pb::MessageParser<DeckSummaryV2>(() => new DeckSummaryV2());
    /// <summary>
    /// Tag 34 is field 4 (4*8+2); the same codec is used to read, write and size the list.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.DeckAttribute> _repeated_attributes_codec
        = pb::FieldCodec.ForMessage(34, global::SelbeRel.Models.Network.DeckAttribute.Parser);
    /// <summary>
    /// Struct wrappers encode the uint as a nested message, hence length-delimited tags 50 and 58
    /// for fields 6 and 7.
    /// </summary>
    private static readonly pb::FieldCodec<uint?> _single_deckTileId_codec = pb::FieldCodec.ForStructWrapper<uint>(50);
    private static readonly pb::FieldCodec<uint?> _single_deckArtId_codec = pb::FieldCodec.ForStructWrapper<uint>(58);
    /// <summary>
    /// Each map entry is a nested message with key tag 10 (field 1, string) and value tag 16 (field
    /// 2, varint), written under entry tag 74 for field 9.
    /// </summary>
    private static readonly pbc::MapField<string, bool>.Codec _map_formatLegalities_codec
        = new pbc::MapField<string, bool>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForBool(16, false), 74);
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.FormatValidationSummary> _repeated_deckValidationSummaries_codec
        = pb::FieldCodec.ForMessage(90, global::SelbeRel.Models.Network.FormatValidationSummary.Parser);
    /// <summary>
    /// Entries use key tag 8 and value tag 16, both int32 varints with default 0, under entry tag
    /// 98 for field 12.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_unownedCardsInternal_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8, 0), pb::FieldCodec.ForInt32(16, 0), 98);
    /// <summary>
    /// The class-wrapper codec lets a null string mean absent, unlike the plain string fields,
    /// which use "" for that.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_netDeckFolderIdInternal_codec = pb::FieldCodec.ForClassWrapper<string>(106);
  }

}
#endregion Designer generated code
