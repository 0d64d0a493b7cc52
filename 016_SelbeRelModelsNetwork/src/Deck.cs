/*
 * Holds six ordered lists of sub-messages, five of DeckCard and one of CardSkin, and converts them
 * to and from protobuf binary form, with equality, hashing, cloning and JSON diagnostics. Each
 * list is paired with a static codec that carries its wire tag and its element parser, and
 * WriteTo, CalculateSize and InternalMergeFrom all go through those same codecs, so a list's tag
 * is defined in one place. Lists are exposed as read-only references and changed in place. Merging
 * and parsing both append, never replace, and tags the switch does not match are kept in
 * _unknownFields and written back after the lists.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class Deck : pb::IMessage<Deck>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser; every parse begins from a new empty deck built by the factory.
    /// </summary>
    private static readonly pb::MessageParser<Deck> _parser = new pb::MessageParser<Deck>(() => new Deck());
    /// <summary>
    /// Null until an unrecognised tag is read or merged; each use checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Deck> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // First message type in the companion reflection class's descriptor.
      get { return global::SelbeRel.Models.Network.DeckReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Deck() {
      // Partial hook; removed by the language if no part of the class implements it.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Deck(Deck other) : this() {
      // Each list is cloned, so the copy holds its own list objects and adding or removing cards
      // in one deck leaves the other's lists unchanged.
      mainDeck_ = other.mainDeck_.Clone();
      sideboard_ = other.sideboard_.Clone();
      commandZone_ = other.commandZone_.Clone();
      companions_ = other.companions_.Clone();
      conspiracies_ = other.conspiracies_.Clone();
      cardSkins_ = other.cardSkins_.Clone();
      // Unknown fields are cloned as well, keeping later merges into either deck apart.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Deck Clone() {
      return new Deck(this);
    }

    /// <summary>Field number for the "MainDeck" field.</summary>
    public const int MainDeckFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, (1 &lt;&lt; 3) | 2; the codec writes it before each card
    /// and uses the DeckCard parser to read each one back.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.DeckCard> _repeated_mainDeck_codec
        = pb::FieldCodec.ForMessage(10, global::SelbeRel.Models.Network.DeckCard.Parser);
    /// <summary>
    /// Readonly and exposed through a getter only: callers add to or clear this list but cannot
    /// swap in another one, so the codec pairing always holds.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard> mainDeck_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard> MainDeck {
      get { return mainDeck_; }
    }

    /// <summary>Field number for the "Sideboard" field.</summary>
    public const int SideboardFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited, so each sideboard card is written as its own tagged,
    /// length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.DeckCard> _repeated_sideboard_codec
        = pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.DeckCard.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard> sideboard_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard> Sideboard {
      get { return sideboard_; }
    }

    /// <summary>Field number for the "CommandZone" field.</summary>
    public const int CommandZoneFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.DeckCard> _repeated_commandZone_codec
        = pb::FieldCodec.ForMessage(26, global::SelbeRel.Models.Network.DeckCard.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard> commandZone_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard> CommandZone {
      get { return commandZone_; }
    }

    /// <summary>Field number for the "Companions" field.</summary>
    public const int CompanionsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.DeckCard> _repeated_companions_codec
        = pb::FieldCodec.ForMessage(34, global::SelbeRel.Models.Network.DeckCard.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard> companions_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard> Companions {
      get { return companions_; }
    }

    /// <summary>Field number for the "Conspiracies" field.</summary>
    public const int ConspiraciesFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.DeckCard> _repeated_conspiracies_codec
        = pb::FieldCodec.ForMessage(42, global::SelbeRel.Models.Network.DeckCard.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard> conspiracies_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard> Conspiracies {
      get { return conspiracies_; }
    }

    /// <summary>Field number for the "CardSkins" field.</summary>
    public const int CardSkinsFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6, length-delimited; unlike the other five lists, the elements are CardSkin
    /// messages.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.CardSkin> _repeated_cardSkins_codec
        = pb::FieldCodec.ForMessage(50, global::SelbeRel.Models.Network.CardSkin.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.CardSkin> cardSkins_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.CardSkin>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.CardSkin> CardSkins {
      get { return cardSkins_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Deck);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Deck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares elements in order, so the same cards in a different order make the
      // decks unequal.
      if(!mainDeck_.Equals(other.mainDeck_)) return false;
      if(!sideboard_.Equals(other.sideboard_)) return false;
      if(!commandZone_.Equals(other.commandZone_)) return false;
      if(!companions_.Equals(other.companions_)) return false;
      if(!conspiracies_.Equals(other.conspiracies_)) return false;
      if(!cardSkins_.Equals(other.cardSkins_)) return false;
      // Unknown fields are compared last and count toward equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Every list is mixed in even when empty, since the list's own hash is computed from its
      // contents.
      hash ^= mainDeck_.GetHashCode();
      hash ^= sideboard_.GetHashCode();
      hash ^= commandZone_.GetHashCode();
      hash ^= companions_.GetHashCode();
      hash ^= conspiracies_.GetHashCode();
      hash ^= cardSkins_.GetHashCode();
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
      // Lists are written in field order; an empty list writes no bytes, and each element gets its
      // own tag and length prefix.
      mainDeck_.WriteTo(ref output, _repeated_mainDeck_codec);
      sideboard_.WriteTo(ref output, _repeated_sideboard_codec);
      commandZone_.WriteTo(ref output, _repeated_commandZone_codec);
      companions_.WriteTo(ref output, _repeated_companions_codec);
      conspiracies_.WriteTo(ref output, _repeated_conspiracies_codec);
      cardSkins_.WriteTo(ref output, _repeated_cardSkins_codec);
      if (_unknownFields != null) {
        // Unknown fields follow all six lists.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element costs a tag byte, a length prefix and its own size; one card whose body is 7
      // bytes adds 1 + 1 + 7 = 9. The sum must match InternalWriteTo exactly.
      size += mainDeck_.CalculateSize(_repeated_mainDeck_codec);
      size += sideboard_.CalculateSize(_repeated_sideboard_codec);
      size += commandZone_.CalculateSize(_repeated_commandZone_codec);
      size += companions_.CalculateSize(_repeated_companions_codec);
      size += conspiracies_.CalculateSize(_repeated_conspiracies_codec);
      size += cardSkins_.CalculateSize(_repeated_cardSkins_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Deck other) {
      if (other == null) {
        return;
      }
      // Appends the other deck's elements after this deck's own, so 2 main-deck cards merged with
      // 3 gives 5; duplicates are kept and nothing is replaced.
      mainDeck_.Add(other.mainDeck_);
      sideboard_.Add(other.sideboard_);
      commandZone_.Add(other.commandZone_);
      companions_.Add(other.companions_);
      conspiracies_.Add(other.conspiracies_);
      cardSkins_.Add(other.cardSkins_);
      // Unknown fields are merged into this deck's set, which is created if it was null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends when ReadTag returns 0 at the end of this message's bytes.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 closes a group; returning lets the enclosing reader handle it.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags not matched below, including a list's field number with the wrong wire type,
            // are kept rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tagged occurrence adds one card to the end of the list, so entries interleaved
            // with other fields still collect here in arrival order.
            mainDeck_.AddEntriesFrom(ref input, _repeated_mainDeck_codec);
            break;
          }
          case 18: {
            sideboard_.AddEntriesFrom(ref input, _repeated_sideboard_codec);
            break;
          }
          case 26: {
            commandZone_.AddEntriesFrom(ref input, _repeated_commandZone_codec);
            break;
          }
          case 34: {
            companions_.AddEntriesFrom(ref input, _repeated_companions_codec);
            break;
          }
          case 42: {
            conspiracies_.AddEntriesFrom(ref input, _repeated_conspiracies_codec);
            break;
          }
          case 50: {
            // Skins are read with their own codec, building CardSkin elements rather than DeckCard
            // ones.
            cardSkins_.AddEntriesFrom(ref input, _repeated_cardSkins_codec);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
