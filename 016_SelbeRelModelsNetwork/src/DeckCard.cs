/*
 * Holds one deck entry as two unsigned numbers, CardId and Quantity, and converts it to and from
 * the protobuf binary format. Writing goes WriteTo → WriteRawMessage → InternalWriteTo, which
 * emits a field only when it is non-zero and then appends any unknown fields kept from an earlier
 * parse. CalculateSize must predict exactly those bytes. Reading goes MergeFrom(CodedInputStream)
 * → ReadRawMessage → InternalMergeFrom, which sets fields by tag and stores anything it does not
 * recognize in _unknownFields. Equality, hashing and cloning all include the unknown fields, so
 * two cards with equal values but different unknown data are not equal.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class DeckCard : pb::IMessage<DeckCard>, pb::IBufferMessage {
    /// <summary>
    /// One parser is shared by all callers. Its factory creates a fresh empty DeckCard, which the
    /// parser then fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<DeckCard> _parser = new pb::MessageParser<DeckCard>(() => new DeckCard());
    /// <summary>
    /// Holds fields read with tags this type does not handle. It stays null until the first such
    /// field arrives. Those fields are written back after the known ones, so they survive a
    /// parse-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeckCard> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type in the descriptor that DeckCardReflection builds.
      get { return global::SelbeRel.Models.Network.DeckCardReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeckCard() {
      OnConstruction();
    }

    /// <summary>
    /// Every constructor calls this partial method hook. With no implementing declaration, the call
    /// does nothing.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Chains to the parameterless constructor, so OnConstruction also runs for copies. The two
    /// uint fields are plain values, and the unknown-field set is cloned rather than shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeckCard(DeckCard other) : this() {
      cardId_ = other.cardId_;
      quantity_ = other.quantity_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeckCard Clone() {
      return new DeckCard(this);
    }

    /// <summary>Field number for the "cardId" field.</summary>
    public const int CardIdFieldNumber = 1;
    private uint cardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CardId {
      get { return cardId_; }
      set {
        // Any uint is accepted, but 0 is the default and is never serialized.
        cardId_ = value;
      }
    }

    /// <summary>Field number for the "quantity" field.</summary>
    public const int QuantityFieldNumber = 2;
    private uint quantity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Quantity {
      get { return quantity_; }
      set {
        quantity_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast yields null for any other type, and the typed overload turns that null into
      // false.
      return Equals(other as DeckCard);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeckCard other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CardId != other.CardId) return false;
      if (Quantity != other.Quantity) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-zero fields. A card with both values 0 and no
      // unknown fields therefore hashes to 1.
      int hash = 1;
      if (CardId != 0) hash ^= CardId.GetHashCode();
      if (Quantity != 0) hash ^= Quantity.GetHashCode();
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
      // Tag 8 is field 1 with the varint wire type (1 << 3 | 0), and tag 16 below is field 2 (2 <<
      // 3 | 0). A card with both values 0 writes no bytes for them.
      if (CardId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(CardId);
      }
      if (Quantity != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Quantity);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CardId != 0) {
        // Each present field costs one tag byte plus its varint length. CardId 300 needs 2 varint
        // bytes because it exceeds 127, so it adds 3; Quantity 1 adds 2; the total is 5.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CardId);
      }
      if (Quantity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Quantity);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeckCard other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging can never reset a field back to 0.
      if (other.CardId != 0) {
        CardId = other.CardId;
      }
      if (other.Quantity != 0) {
        Quantity = other.Quantity;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Only the exact tags 8 and 16 are matched, so field 1 or 2 sent with a different wire
            // type also lands here as unknown data.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If the field appears again, the later value overwrites the earlier one, so the last
            // one read wins.
            CardId = input.ReadUInt32();
            break;
          }
          case 16: {
            Quantity = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
