/*
 * Carries a map from an unsigned card group id to a signed quantity, and converts it to and from
 * the protobuf binary wire format. The map is the only known field. It has a getter but no setter,
 * so callers change it in place. Writing goes through WriteTo and InternalWriteTo, and reading
 * through MergeFrom and InternalMergeFrom. Both hand the map's encoding to one static codec shared
 * by every instance. Unrecognised fields are held in _unknownFields and written back after the
 * map.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class CardsAndQuantity : pb::IMessage<CardsAndQuantity>, pb::IBufferMessage {
    /// <summary>
    /// A single parser shared by all callers; its factory builds an empty instance that parsing
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<CardsAndQuantity> _parser = new pb::MessageParser<CardsAndQuantity>(() => new CardsAndQuantity());
    /// <summary>
    /// Null until an unrecognised field is met; every reader checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CardsAndQuantity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.CardsAndQuantityReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CardsAndQuantity() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CardsAndQuantity(CardsAndQuantity other) : this() {
      // The map is cloned so the copy and the source can be changed independently.
      quantityByCardGrpId_ = other.quantityByCardGrpId_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CardsAndQuantity Clone() {
      return new CardsAndQuantity(this);
    }

    /// <summary>Field number for the "QuantityByCardGrpId" field.</summary>
    public const int QuantityByCardGrpIdFieldNumber = 1;
    /// <summary>
    /// Describes one map entry. The key is inner field 1 (tag 8, uint32 varint, default 0) and the
    /// value is inner field 2 (tag 16, int32 varint, default 0). The whole entry goes under outer
    /// tag 10, which is field 1, length-delimited.
    /// </summary>
    private static readonly pbc::MapField<uint, int>.Codec _map_quantityByCardGrpId_codec
        = new pbc::MapField<uint, int>.Codec(pb::FieldCodec.ForUInt32(8, 0), pb::FieldCodec.ForInt32(16, 0), 10);
    /// <summary>
    /// Readonly and never replaced; the copy constructor and MergeFrom put entries into it rather
    /// than swapping the instance.
    /// </summary>
    private readonly pbc::MapField<uint, int> quantityByCardGrpId_ = new pbc::MapField<uint, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<uint, int> QuantityByCardGrpId {
      get { return quantityByCardGrpId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CardsAndQuantity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CardsAndQuantity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Map equality compares entries by key and value, so insertion order does not matter.
      if (!QuantityByCardGrpId.Equals(other.QuantityByCardGrpId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Unlike the scalar fields in sibling messages, the map is hashed with no default check; an
      // empty map still contributes its hash.
      hash ^= QuantityByCardGrpId.GetHashCode();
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
      // Each map entry is written as its own tag-10 record, and an empty map writes nothing.
      quantityByCardGrpId_.WriteTo(ref output, _map_quantityByCardGrpId_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The library sizes its output from this value, so it must match the bytes InternalWriteTo
      // emits.
      size += quantityByCardGrpId_.CalculateSize(_map_quantityByCardGrpId_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CardsAndQuantity other) {
      if (other == null) {
        return;
      }
      // Entries from other are added, and a key already present takes other's quantity.
      quantityByCardGrpId_.MergeFrom(other.quantityByCardGrpId_);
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
            // Each tag-10 record adds one entry; if a key appears twice in the input, the later
            // quantity replaces the earlier one.
            quantityByCardGrpId_.AddEntriesFrom(ref input, _map_quantityByCardGrpId_codec);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
