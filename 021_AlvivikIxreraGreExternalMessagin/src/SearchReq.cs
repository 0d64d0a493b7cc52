/*
 * Carries a search request made of minimum and maximum find counts, two lists of zone numbers,
 * flat lists of item numbers to search and to seek, a source id and a fail-to-find setting, and
 * converts it to and from protobuf binary. Parsing runs from Parser or MergeFrom(CodedInputStream)
 * into InternalMergeFrom, and writing runs from WriteTo into InternalWriteTo. CalculateSize gives
 * the byte length of that output. Unlike SearchFromGroupsReq, it holds plain uint item lists
 * instead of Group messages and has no grouping style, and its field numbers 8 and 9 are assigned
 * the other way round. Default-valued scalars stay off the wire, and unrecognised tags are kept so
 * they can be written back out.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGenerated]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class SearchReq : pb::IMessage<SearchReq>, pb::IBufferMessage {
  /// <summary>
  /// One parser serves every read, and its factory makes a new default instance for each parse.
  /// </summary>
  private static readonly pb::MessageParser<SearchReq> _parser = new pb::MessageParser<SearchReq>(() => new SearchReq());
  /// <summary>
  /// This stays null until an unrecognised tag is read or such fields are merged in from another
  /// message.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<SearchReq> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Position 89 in the reflection descriptor's message list, one before SearchFromGroupsReq at
    // 90.
    get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[89]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SearchReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SearchReq(SearchReq other) : this() {
    // All four repeated fields are cloned, so the copy's lists can be changed without touching the
    // source's lists.
    minFind_ = other.minFind_;
    maxFind_ = other.maxFind_;
    zonesToSearch_ = other.zonesToSearch_.Clone();
    itemsToSearch_ = other.itemsToSearch_.Clone();
    itemsSought_ = other.itemsSought_.Clone();
    sourceId_ = other.sourceId_;
    additionalZones_ = other.additionalZones_.Clone();
    allowFailToFind_ = other.allowFailToFind_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SearchReq Clone() {
    return new SearchReq(this);
  }

  /// <summary>Field number for the "minFind" field.</summary>
  public const int MinFindFieldNumber = 2;
  /// <summary>
  /// Zero means unset here as well: it is not written, not hashed and not merged over a non-zero
  /// value.
  /// </summary>
  private uint minFind_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint MinFind {
    get { return minFind_; }
    set {
      minFind_ = value;
    }
  }

  /// <summary>Field number for the "maxFind" field.</summary>
  public const int MaxFindFieldNumber = 3;
  private uint maxFind_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint MaxFind {
    get { return maxFind_; }
    set {
      maxFind_ = value;
    }
  }

  /// <summary>Field number for the "zonesToSearch" field.</summary>
  public const int ZonesToSearchFieldNumber = 4;
  private static readonly pb::FieldCodec<uint> _repeated_zonesToSearch_codec
      = pb::FieldCodec.ForUInt32(34);
  private readonly pbc::RepeatedField<uint> zonesToSearch_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<uint> ZonesToSearch {
    get { return zonesToSearch_; }
  }

  /// <summary>Field number for the "itemsToSearch" field.</summary>
  public const int ItemsToSearchFieldNumber = 5;
  /// <summary>
  /// Tag 42 is 5 &lt;&lt; 3 | 2, the packed form of itemsToSearch. SearchFromGroupsReq uses the
  /// same tag for Group messages, so the same bytes decode differently under each type.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_itemsToSearch_codec
      = pb::FieldCodec.ForUInt32(42);
  private readonly pbc::RepeatedField<uint> itemsToSearch_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<uint> ItemsToSearch {
    get { return itemsToSearch_; }
  }

  /// <summary>Field number for the "itemsSought" field.</summary>
  public const int ItemsSoughtFieldNumber = 6;
  /// <summary>
  /// Tag 50 is 6 &lt;&lt; 3 | 2, the packed form of itemsSought, and 48 is accepted on read for
  /// values sent one per tag.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_itemsSought_codec
      = pb::FieldCodec.ForUInt32(50);
  private readonly pbc::RepeatedField<uint> itemsSought_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<uint> ItemsSought {
    get { return itemsSought_; }
  }

  /// <summary>Field number for the "sourceId" field.</summary>
  public const int SourceIdFieldNumber = 7;
  private uint sourceId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint SourceId {
    get { return sourceId_; }
    set {
      sourceId_ = value;
    }
  }

  /// <summary>Field number for the "additionalZones" field.</summary>
  public const int AdditionalZonesFieldNumber = 8;
  /// <summary>
  /// Here additionalZones is field 8, so its packed tag is 66 (8 &lt;&lt; 3 | 2), and reading also
  /// accepts 64.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_additionalZones_codec
      = pb::FieldCodec.ForUInt32(66);
  private readonly pbc::RepeatedField<uint> additionalZones_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<uint> AdditionalZones {
    get { return additionalZones_; }
  }

  /// <summary>Field number for the "allowFailToFind" field.</summary>
  public const int AllowFailToFindFieldNumber = 9;
  /// <summary>
  /// DynamicOnly is both the starting value and the unset value. Any other setting is written under
  /// tag 72, which is field 9 with the varint wire type.
  /// </summary>
  private global::Alvivik.Ixrera.Gre.External.Messaging.AllowFailToFind allowFailToFind_ = global::Alvivik.Ixrera.Gre.External.Messaging.AllowFailToFind.DynamicOnly;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Alvivik.Ixrera.Gre.External.Messaging.AllowFailToFind AllowFailToFind {
    get { return allowFailToFind_; }
    set {
      allowFailToFind_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // An argument of any other type becomes null through the as cast and compares unequal.
    return Equals(other as SearchReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(SearchReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MinFind != other.MinFind) return false;
    if (MaxFind != other.MaxFind) return false;
    // Order matters for every list, so itemsSought of [1, 2] and [2, 1] make two requests unequal.
    if(!zonesToSearch_.Equals(other.zonesToSearch_)) return false;
    if(!itemsToSearch_.Equals(other.itemsToSearch_)) return false;
    if(!itemsSought_.Equals(other.itemsSought_)) return false;
    if (SourceId != other.SourceId) return false;
    if(!additionalZones_.Equals(other.additionalZones_)) return false;
    if (AllowFailToFind != other.AllowFailToFind) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // The hash XORs in fields starting from 1, and non-default scalars are the only scalars
    // included, so equal requests always hash the same.
    int hash = 1;
    if (MinFind != 0) hash ^= MinFind.GetHashCode();
    if (MaxFind != 0) hash ^= MaxFind.GetHashCode();
    hash ^= zonesToSearch_.GetHashCode();
    hash ^= itemsToSearch_.GetHashCode();
    hash ^= itemsSought_.GetHashCode();
    if (SourceId != 0) hash ^= SourceId.GetHashCode();
    hash ^= additionalZones_.GetHashCode();
    if (AllowFailToFind != global::Alvivik.Ixrera.Gre.External.Messaging.AllowFailToFind.DynamicOnly) hash ^= AllowFailToFind.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces the library's diagnostic JSON text of the message.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Output follows field-number order, so additionalZones (8) is written before AllowFailToFind
    // (9).
    if (MinFind != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(MinFind);
    }
    if (MaxFind != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(MaxFind);
    }
    // Empty lists write nothing at all, and non-empty ones each go out as one packed block.
    zonesToSearch_.WriteTo(ref output, _repeated_zonesToSearch_codec);
    itemsToSearch_.WriteTo(ref output, _repeated_itemsToSearch_codec);
    itemsSought_.WriteTo(ref output, _repeated_itemsSought_codec);
    if (SourceId != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(SourceId);
    }
    additionalZones_.WriteTo(ref output, _repeated_additionalZones_codec);
    if (AllowFailToFind != global::Alvivik.Ixrera.Gre.External.Messaging.AllowFailToFind.DynamicOnly) {
      output.WriteRawTag(72);
      output.WriteEnum((int) AllowFailToFind);
    }
    // Unknown fields kept from parsing follow all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // The total must equal the bytes InternalWriteTo produces. A SourceId of 127 costs 1 tag byte
    // plus 1 varint byte, while 128 needs 2 varint bytes, so 3 in all.
    int size = 0;
    if (MinFind != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinFind);
    }
    if (MaxFind != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxFind);
    }
    // Each codec counts the tag, the length prefix and the packed varints, and counts nothing for
    // an empty list.
    size += zonesToSearch_.CalculateSize(_repeated_zonesToSearch_codec);
    size += itemsToSearch_.CalculateSize(_repeated_itemsToSearch_codec);
    size += itemsSought_.CalculateSize(_repeated_itemsSought_codec);
    if (SourceId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SourceId);
    }
    size += additionalZones_.CalculateSize(_repeated_additionalZones_codec);
    if (AllowFailToFind != global::Alvivik.Ixrera.Gre.External.Messaging.AllowFailToFind.DynamicOnly) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AllowFailToFind);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(SearchReq other) {
    // A null source is ignored instead of raising an error.
    if (other == null) {
      return;
    }
    // A current value is replaced only when the source value is non-default, so MaxFind 0 in the
    // source cannot clear a MaxFind that is already set.
    if (other.MinFind != 0) {
      MinFind = other.MinFind;
    }
    if (other.MaxFind != 0) {
      MaxFind = other.MaxFind;
    }
    // Lists are concatenated with the source entries after the existing ones, and duplicates are
    // not removed.
    zonesToSearch_.Add(other.zonesToSearch_);
    itemsToSearch_.Add(other.itemsToSearch_);
    itemsSought_.Add(other.itemsSought_);
    if (other.SourceId != 0) {
      SourceId = other.SourceId;
    }
    additionalZones_.Add(other.additionalZones_);
    if (other.AllowFailToFind != global::Alvivik.Ixrera.Gre.External.Messaging.AllowFailToFind.DynamicOnly) {
      AllowFailToFind = other.AllowFailToFind;
    }
    // The unrecognised fields of both sides are combined, so nothing already kept is lost.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads into this instance, so entries from the input are added to any list entries already
    // present.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Loops until ReadTag yields 0 at the end of the input.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
      default:
        // Any tag without a case is stored in _unknownFields instead of failing, and
        // InternalWriteTo writes it back out later.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 16: {
        MinFind = input.ReadUInt32();
        break;
      }
      case 24: {
        MaxFind = input.ReadUInt32();
        break;
      }
      // Each repeated field accepts both its packed tag and its one-value tag, such as 34 and 32
      // for field 4, and both fill the same list.
      case 34:
      case 32: {
        zonesToSearch_.AddEntriesFrom(ref input, _repeated_zonesToSearch_codec);
        break;
      }
      case 42:
      case 40: {
        itemsToSearch_.AddEntriesFrom(ref input, _repeated_itemsToSearch_codec);
        break;
      }
      case 50:
      case 48: {
        itemsSought_.AddEntriesFrom(ref input, _repeated_itemsSought_codec);
        break;
      }
      case 56: {
        SourceId = input.ReadUInt32();
        break;
      }
      case 66:
      case 64: {
        additionalZones_.AddEntriesFrom(ref input, _repeated_additionalZones_codec);
        break;
      }
      case 72: {
        // The cast stores any number read, including numbers outside the members of
        // AllowFailToFind.
        AllowFailToFind = (global::Alvivik.Ixrera.Gre.External.Messaging.AllowFailToFind) input.ReadEnum();
        break;
      }
    }
    }
  }
}

#endregion
}
