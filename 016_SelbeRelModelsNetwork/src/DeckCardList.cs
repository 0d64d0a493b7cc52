/*
 * Wraps a repeated list of DeckCard messages, Cards, and converts it to and from the protobuf
 * binary format. Writing, sizing and parsing all go through the static _repeated_cards_codec, so
 * each card is handled the same way on every path: one length-delimited entry under tag 10.
 * Parsing and MergeFrom append to the list rather than replacing it. Fields with other tags are
 * kept in _unknownFields and written after the cards.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class DeckCardList : pb::IMessage<DeckCardList>, pb::IBufferMessage {
    /// <summary>
    /// The factory gives each parse a new instance whose Cards list starts empty.
    /// </summary>
    private static readonly pb::MessageParser<DeckCardList> _parser = new pb::MessageParser<DeckCardList>(() => new DeckCardList());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeckCardList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.DeckCardListReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeckCardList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeckCardList(DeckCardList other) : this() {
      // RepeatedField.Clone gives the copy its own list, so adding or removing entries afterwards
      // in either message does not affect the other.
      cards_ = other.cards_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeckCardList Clone() {
      return new DeckCardList(this);
    }

    /// <summary>Field number for the "Cards" field.</summary>
    public const int CardsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type (1 &lt;&lt; 3 | 2). Each entry's bytes
    /// are parsed with DeckCard.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.DeckCard> _repeated_cards_codec
        = pb::FieldCodec.ForMessage(10, global::SelbeRel.Models.Network.DeckCard.Parser);
    /// <summary>
    /// The field is readonly and its property has no setter. Callers change what the list contains
    /// but can never replace the list or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard> cards_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.DeckCard> Cards {
      get { return cards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DeckCardList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeckCardList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares cards pairwise in order, so the same cards in a different order are
      // not equal.
      if(!cards_.Equals(other.cards_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is mixed in even when the list is empty.
      hash ^= cards_.GetHashCode();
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
      // An empty list writes nothing. Otherwise the codec writes one tag 10 entry per card, each
      // prefixed with that card's byte length.
      cards_.WriteTo(ref output, _repeated_cards_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, one card with CardId 300 and Quantity 1 costs 1 tag byte + 1 length byte + 5
      // message bytes = 7.
      size += cards_.CalculateSize(_repeated_cards_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeckCardList other) {
      if (other == null) {
        return;
      }
      // Appends other's cards after the existing ones without removing duplicates, so merging the
      // same list twice doubles its entries.
      cards_.Add(other.cards_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reads one card for each tag 10 occurrence and appends it. Cards spread across
            // several occurrences all end up in the list in input order.
            cards_.AddEntriesFrom(ref input, _repeated_cards_codec);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
