/*
 * Defines a protobuf message that groups a set symbol with a list of set-code strings and a list
 * of integer tags, and handles its wire serialisation, merging, equality and cloning. The integer
 * tags are stored as raw ints, and Tags exposes them as enum values through a converted copy.
 * InternalWriteTo and CalculateSize cover the same three fields plus any preserved unknown fields.
 * Parsing accepts field 3 both packed and unpacked.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.Linq;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {
  
  #region Messages
  public sealed class StorePackGroup : pb::IMessage<StorePackGroup>, pb::IBufferMessage {
    private static readonly pb::MessageParser<StorePackGroup> _parser = new pb::MessageParser<StorePackGroup>(() => new StorePackGroup());
    private pb::UnknownFieldSet _unknownFields;

    public static pb::MessageParser<StorePackGroup> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.StorePackGroupReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public StorePackGroup() {
    }

    public StorePackGroup(StorePackGroup other) : this() {
      setSymbol_ = other.setSymbol_;
      sets_ = other.sets_.Clone();
      tagsInternal_ = other.tagsInternal_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public StorePackGroup Clone() {
      return new StorePackGroup(this);
    }

    /// <summary>Field number for the "SetSymbol" field.</summary>
    public const int SetSymbolFieldNumber = 1;
    private string setSymbol_ = "";
    public string SetSymbol {
      get { return setSymbol_; }
      set {
        setSymbol_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Sets" field.</summary>
    public const int SetsFieldNumber = 2;
    private static readonly pb::FieldCodec<string> _repeated_sets_codec
        = pb::FieldCodec.ForString(18);
    private readonly pbc::RepeatedField<string> sets_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> Sets {
      get { return sets_; }
    }

    /// <summary>Field number for the "TagsInternal" field.</summary>
    public const int TagsInternalFieldNumber = 3;
    /// <summary>
    /// Tag 24 is field 3 with varint wire type, so each int is written with its own tag rather than
    /// as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_tagsInternal_codec
        = pb::FieldCodec.ForInt32(24);
    private readonly pbc::RepeatedField<int> tagsInternal_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> TagsInternal {
      get { return tagsInternal_; }
    }
    /// <summary>
    /// The getter builds a new List on each call, so adding to or removing from the returned list
    /// does not change the message. To change the tags, assign a whole list or edit TagsInternal.
    /// </summary>
    public scg::List<SelbeRel.Enums.Set.GroupTag> Tags {
      get { return new scg::List<SelbeRel.Enums.Set.GroupTag>(tagsInternal_.Select(value => (SelbeRel.Enums.Set.GroupTag) value)); }
      set {        
        // Replaces every stored tag with the assigned values, cast to their int form. An empty
        // list clears the field.
        tagsInternal_.Clear();
        tagsInternal_.AddRange(value.Cast<int>());
      }
    }

    public override bool Equals(object other) {
      return Equals(other as StorePackGroup);
    }

    /// <summary>
    /// Compares the symbol, both lists element by element in order, and the preserved unknown
    /// fields.
    /// </summary>
    public bool Equals(StorePackGroup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SetSymbol != other.SetSymbol) return false;
      if(!sets_.Equals(other.sets_)) return false;
      if(!tagsInternal_.Equals(other.tagsInternal_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty symbol adds nothing, so it hashes the same as an unset one.
      if (SetSymbol.Length != 0) hash ^= SetSymbol.GetHashCode();
      hash ^= sets_.GetHashCode();
      hash ^= tagsInternal_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (SetSymbol.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(SetSymbol);
      }
      sets_.WriteTo(ref output, _repeated_sets_codec);
      // Written unpacked through the tag-24 codec. An empty list writes nothing, and CalculateSize
      // adds zero for it.
      tagsInternal_.WriteTo(ref output, _repeated_tagsInternal_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SetSymbol.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SetSymbol);
      }
      size += sets_.CalculateSize(_repeated_sets_codec);
      size += tagsInternal_.CalculateSize(_repeated_tagsInternal_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// The symbol is copied only when the other symbol is non-empty. Both lists are appended, so
    /// repeated merges accumulate duplicate entries.
    /// </summary>
    public void MergeFrom(StorePackGroup other) {
      if (other == null) {
        return;
      }
      if (other.SetSymbol.Length != 0) {
        SetSymbol = other.SetSymbol;
      }
      sets_.Add(other.sets_);
      tagsInternal_.Add(other.tagsInternal_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            SetSymbol = input.ReadString();
            break;
          }
          case 18: {
            sets_.AddEntriesFrom(ref input, _repeated_sets_codec);
            break;
          }
          // Tag 26 is field 3 as a length-delimited packed block, and tag 24 is a single varint.
          // Both are read into the same list, so input in either encoding parses the same way.
          case 26:
          case 24: {
            tagsInternal_.AddEntriesFrom(ref input, _repeated_tagsInternal_codec);
            break;
          }
        }
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code
