/*
 * Describes one treasure entry as a protobuf message: a type held as an integer with an enum view,
 * a reference identifier, and a quantity. Every construction path runs OnConstruction, which sets
 * Quantity to 1. Because a quantity of 0 is never written, a parsed message reads it back as 1.
 * Serialization, size, merge, equality and hashing all follow the same rule of skipping a field's
 * zero or empty value.
 */
using System;
using Google.Protobuf;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network {
  public sealed class TreasureItem : IMessage<TreasureItem>, IEquatable<TreasureItem>, IDeepCloneable<TreasureItem>, pb::IBufferMessage {
	/// <summary>
	/// Casts TreasureTypeInternal with no range check, so any stored integer round-trips, whether
	/// or not it is a declared TreasureType member.
	/// </summary>
	public SelbeRel.Enums.Treasure.TreasureType TreasureType {
		  get { return (SelbeRel.Enums.Treasure.TreasureType)TreasureTypeInternal; }
		  set { TreasureTypeInternal = (int)value; }
	  }
    /// <summary>
    /// Non-zero or non-empty fields of other overwrite this item's. A Quantity of 0 in other leaves
    /// the current quantity in place.
    /// </summary>
    public void MergeFrom(TreasureItem other) {
      if (other == null) {
        return;
      }
      if (other.TreasureTypeInternal != 0) {
        TreasureTypeInternal = other.TreasureTypeInternal;
      }
      if (other.ReferenceId.Length != 0) {
        ReferenceId = other.ReferenceId;
      }
      if (other.Quantity != 0) {
        Quantity = other.Quantity;
      }
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    private UnknownFieldSet _unknownFields;

    public const int TreasureTypeInternalFieldNumber = 1;
    private int treasureTypeInternal_;
    public const int ReferenceIdFieldNumber = 2;
    private string referenceId_ = "";
    public const int QuantityFieldNumber = 3;
    private int quantity_;

    public static pb::MessageParser<TreasureItem> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.TreasureItemReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TreasureItem() {
      // The copy constructor and the parser both reach this constructor, so they both run this
      // step too.
      OnConstruction();
    }

    private void OnConstruction() {
      // Quantity defaults to 1, not 0, so a new item holds 1 until it is set.
      Quantity = 1;
    }

    /// <summary>
    /// this() first sets Quantity to 1, and the copy below then replaces it with other's quantity,
    /// including 0.
    /// </summary>
    public TreasureItem(TreasureItem other) : this() {
      treasureTypeInternal_ = other.treasureTypeInternal_;
      referenceId_ = other.referenceId_;
      quantity_ = other.quantity_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TreasureItem Clone() {
      return new TreasureItem(this);
    }

    public int TreasureTypeInternal {
      get { return treasureTypeInternal_; }
      set {
        treasureTypeInternal_ = value;
      }
    }

    public string ReferenceId {
      get { return referenceId_; }
      set {
        referenceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int Quantity {
      get { return quantity_; }
      set {
        quantity_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TreasureItem);
    }

    public bool Equals(TreasureItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TreasureTypeInternal != other.TreasureTypeInternal) return false;
      if (ReferenceId != other.ReferenceId) return false;
      if (Quantity != other.Quantity) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (TreasureTypeInternal != 0) hash ^= TreasureTypeInternal.GetHashCode();
      if (ReferenceId.Length != 0) hash ^= ReferenceId.GetHashCode();
      // A Quantity of 0 is skipped here as it is on the wire, while the default 1 is hashed.
      if (Quantity != 0) hash ^= Quantity.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (TreasureTypeInternal != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TreasureTypeInternal);
      }
      if (ReferenceId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ReferenceId);
      }
      // Only 0 is omitted, so the default 1 is written under tag 24 (field 3, varint). A 0 is
      // dropped, and a reader that starts from a new item sees 1 instead.
      if (Quantity != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Quantity);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (TreasureTypeInternal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TreasureTypeInternal);
      }
      if (ReferenceId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReferenceId);
      }
      if (Quantity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Quantity);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    /// <summary>
    /// When called through Parser, this starts from the constructor's Quantity of 1. A Quantity tag
    /// in the input replaces it, and the last occurrence wins.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if(tag == 8) {
        TreasureTypeInternal = input.ReadInt32();
        continue;
      }
      if (tag == 18) {
        ReferenceId = input.ReadString();
        continue;
      }
      if (tag == 24) {
        Quantity = input.ReadInt32();
        continue;
      }
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }
    private static readonly pb::MessageParser<TreasureItem> _parser = new pb::MessageParser<TreasureItem>(() => new TreasureItem());
  }
}
