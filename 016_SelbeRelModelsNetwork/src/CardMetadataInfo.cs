/*
 * Holds one protobuf message made only of repeated fields: two lists of int32 values at fields 1
 * and 2 and a list of strings at field 3. InternalWriteTo writes each list through its codec and
 * CalculateSize sums the same codecs, while InternalMergeFrom appends parsed entries and keeps
 * unknown tags in _unknownFields. Because no field is singular, merging and parsing only ever add
 * entries; nothing here removes or deduplicates them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class CardMetadataInfo : pb::IMessage<CardMetadataInfo>, pb::IBufferMessage {
    private static readonly pb::MessageParser<CardMetadataInfo> _parser = new pb::MessageParser<CardMetadataInfo>(() => new CardMetadataInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CardMetadataInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.CardMetadataInfoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CardMetadataInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CardMetadataInfo(CardMetadataInfo other) : this() {
      // Each list is cloned so that the copy and the original can be edited independently.
      nonCraftableCardList_ = other.nonCraftableCardList_.Clone();
      nonCollectibleCardList_ = other.nonCollectibleCardList_.Clone();
      unreleasedSets_ = other.unreleasedSets_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CardMetadataInfo Clone() {
      return new CardMetadataInfo(this);
    }

    /// <summary>Field number for the "NonCraftableCardList" field.</summary>
    public const int NonCraftableCardListFieldNumber = 1;
    /// <summary>
    /// Tag 8 is (1 &lt;&lt; 3) | 0, the varint form of field 1.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_nonCraftableCardList_codec
        = pb::FieldCodec.ForInt32(8);
    /// <summary>
    /// Readonly and never null; callers fill it in place through the getter.
    /// </summary>
    private readonly pbc::RepeatedField<int> nonCraftableCardList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> NonCraftableCardList {
      get { return nonCraftableCardList_; }
    }

    /// <summary>Field number for the "NonCollectibleCardList" field.</summary>
    public const int NonCollectibleCardListFieldNumber = 2;
    private static readonly pb::FieldCodec<int> _repeated_nonCollectibleCardList_codec
        = pb::FieldCodec.ForInt32(16);
    private readonly pbc::RepeatedField<int> nonCollectibleCardList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> NonCollectibleCardList {
      get { return nonCollectibleCardList_; }
    }

    /// <summary>Field number for the "UnreleasedSets" field.</summary>
    public const int UnreleasedSetsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2: each string is its own length-delimited entry, since strings
    /// cannot be packed.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_unreleasedSets_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> unreleasedSets_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> UnreleasedSets {
      get { return unreleasedSets_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CardMetadataInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CardMetadataInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists must match element by element and in order, so the same ids in another order compare
      // unequal.
      if(!nonCraftableCardList_.Equals(other.nonCraftableCardList_)) return false;
      if(!nonCollectibleCardList_.Equals(other.nonCollectibleCardList_)) return false;
      if(!unreleasedSets_.Equals(other.unreleasedSets_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each list contributes its element-based hash whether it is empty or not.
      hash ^= nonCraftableCardList_.GetHashCode();
      hash ^= nonCollectibleCardList_.GetHashCode();
      hash ^= unreleasedSets_.GetHashCode();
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
      // Lists go out in field order, and an empty list writes no bytes, so an empty message with
      // no unknown fields encodes to nothing.
      nonCraftableCardList_.WriteTo(ref output, _repeated_nonCraftableCardList_codec);
      nonCollectibleCardList_.WriteTo(ref output, _repeated_nonCollectibleCardList_codec);
      unreleasedSets_.WriteTo(ref output, _repeated_unreleasedSets_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each codec's size includes the tag bytes of every entry, so the sum matches what
      // InternalWriteTo emits; for example, UnreleasedSets holding one three-letter ASCII string
      // costs 1 tag + 1 length + 3 = 5 bytes.
      size += nonCraftableCardList_.CalculateSize(_repeated_nonCraftableCardList_codec);
      size += nonCollectibleCardList_.CalculateSize(_repeated_nonCollectibleCardList_codec);
      size += unreleasedSets_.CalculateSize(_repeated_unreleasedSets_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CardMetadataInfo other) {
      if (other == null) {
        return;
      }
      // The source's entries are appended after this instance's own, and duplicates are kept.
      nonCraftableCardList_.Add(other.nonCraftableCardList_);
      nonCollectibleCardList_.Add(other.nonCollectibleCardList_);
      unreleasedSets_.Add(other.unreleasedSets_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags not listed below, such as a string field number arriving with a varint wire
            // type, are stored in _unknownFields instead of being rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8 carries one varint and tag 10 the packed form, a length-delimited run of
          // varints; AddEntriesFrom handles both, so either encoding of field 1 is accepted.
          case 10:
          case 8: {
            nonCraftableCardList_.AddEntriesFrom(ref input, _repeated_nonCraftableCardList_codec);
            break;
          }
          // Same pairing for field 2: 16 is a single varint and 18 the packed run.
          case 18:
          case 16: {
            nonCollectibleCardList_.AddEntriesFrom(ref input, _repeated_nonCollectibleCardList_codec);
            break;
          }
          // One string per occurrence of tag 26, appended in the order read.
          case 26: {
            unreleasedSets_.AddEntriesFrom(ref input, _repeated_unreleasedSets_codec);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
