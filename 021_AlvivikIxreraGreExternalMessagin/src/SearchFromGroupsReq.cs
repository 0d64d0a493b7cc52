/*
 * Holds a search request made of minimum and maximum find counts, two lists of zone numbers, a
 * list of Group messages, a grouping style, a source id and a fail-to-find setting, and converts
 * it to and from protobuf binary. Input enters through Parser or MergeFrom(CodedInputStream), both
 * of which lead into InternalMergeFrom. Output leaves through WriteTo, which leads into
 * InternalWriteTo, and CalculateSize gives the byte count of that same output. Scalars and enums
 * at their default value are not written, hashed or merged over existing values. Tags the class
 * does not recognise are kept in _unknownFields, so they survive a read and write round trip.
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
public sealed class SearchFromGroupsReq : pb::IMessage<SearchFromGroupsReq>, pb::IBufferMessage {
  /// <summary>
  /// A single parser is shared by every read; its factory gives each parse a new instance, so each
  /// parsed message starts from the defaults declared below.
  /// </summary>
  private static readonly pb::MessageParser<SearchFromGroupsReq> _parser = new pb::MessageParser<SearchFromGroupsReq>(() => new SearchFromGroupsReq());
  /// <summary>
  /// This stays null until a tag with no case is read or such fields are merged in, and the null
  /// checks in hashing, writing and sizing depend on that.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<SearchFromGroupsReq> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 90 picks this type out of the message list of the generated reflection descriptor,
    // while SearchReq uses 89, so the number ties this class to its place in that list.
    get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[90]; }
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
  public SearchFromGroupsReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SearchFromGroupsReq(SearchFromGroupsReq other) : this() {
    // Scalars and enums are copied by value, but each repeated field is cloned, so adding to the
    // copy's lists leaves the source's lists unchanged.
    minFind_ = other.minFind_;
    maxFind_ = other.maxFind_;
    zonesToSearch_ = other.zonesToSearch_.Clone();
    groups_ = other.groups_.Clone();
    groupingStyle_ = other.groupingStyle_;
    sourceId_ = other.sourceId_;
    allowFailToFind_ = other.allowFailToFind_;
    additionalZones_ = other.additionalZones_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SearchFromGroupsReq Clone() {
    return new SearchFromGroupsReq(this);
  }

  /// <summary>Field number for the "minFind" field.</summary>
  public const int MinFindFieldNumber = 2;
  /// <summary>
  /// Zero counts as unset for this and the other uint fields: it is not written, not counted in the
  /// size, not hashed and not merged over a non-zero value.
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
  /// <summary>
  /// Tag 34 is field 4 with the length-delimited wire type (4 &lt;&lt; 3 | 2), so a non-empty list
  /// is written as one packed block. Reading also accepts tag 32, where each value has its own tag.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_zonesToSearch_codec
      = pb::FieldCodec.ForUInt32(34);
  private readonly pbc::RepeatedField<uint> zonesToSearch_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<uint> ZonesToSearch {
    get { return zonesToSearch_; }
  }

  /// <summary>Field number for the "groups" field.</summary>
  public const int GroupsFieldNumber = 5;
  /// <summary>
  /// Tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2). Each Group is written as its own
  /// length-delimited entry and is read back through Group.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.Group> _repeated_groups_codec
      = pb::FieldCodec.ForMessage(42, global::Alvivik.Ixrera.Gre.External.Messaging.Group.Parser);
  private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.Group> groups_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.Group>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.Group> Groups {
    get { return groups_; }
  }

  /// <summary>Field number for the "groupingStyle" field.</summary>
  public const int GroupingStyleFieldNumber = 6;
  /// <summary>
  /// Sequential is both the starting value and the value treated as unset, so a message left at
  /// Sequential carries no field 6 on the wire.
  /// </summary>
  private global::Alvivik.Ixrera.Gre.External.Messaging.GroupingStyle groupingStyle_ = global::Alvivik.Ixrera.Gre.External.Messaging.GroupingStyle.Sequential;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Alvivik.Ixrera.Gre.External.Messaging.GroupingStyle GroupingStyle {
    get { return groupingStyle_; }
    set {
      groupingStyle_ = value;
    }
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

  /// <summary>Field number for the "allowFailToFind" field.</summary>
  public const int AllowFailToFindFieldNumber = 8;
  /// <summary>
  /// DynamicOnly is the starting value and is never written, so a reader that receives no field 8
  /// sees DynamicOnly. SearchReq numbers this setting 9 and additionalZones 8, the reverse of this
  /// type.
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

  /// <summary>Field number for the "additionalZones" field.</summary>
  public const int AdditionalZonesFieldNumber = 9;
  /// <summary>
  /// Tag 74 is field 9 packed (9 &lt;&lt; 3 | 2 = 74), and the one-value-per-tag form, 72, is
  /// accepted on read.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_additionalZones_codec
      = pb::FieldCodec.ForUInt32(74);
  private readonly pbc::RepeatedField<uint> additionalZones_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<uint> AdditionalZones {
    get { return additionalZones_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // An argument of any other type becomes null through the as cast, so it compares unequal.
    return Equals(other as SearchFromGroupsReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(SearchFromGroupsReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MinFind != other.MinFind) return false;
    if (MaxFind != other.MaxFind) return false;
    // Repeated fields compare element by element in order, so the same zones listed in a different
    // order make two messages unequal.
    if(!zonesToSearch_.Equals(other.zonesToSearch_)) return false;
    if(!groups_.Equals(other.groups_)) return false;
    if (GroupingStyle != other.GroupingStyle) return false;
    if (SourceId != other.SourceId) return false;
    if (AllowFailToFind != other.AllowFailToFind) return false;
    if(!additionalZones_.Equals(other.additionalZones_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in each field. Default scalars are skipped, and since equal
    // messages hold the same defaults they still get equal hashes.
    int hash = 1;
    if (MinFind != 0) hash ^= MinFind.GetHashCode();
    if (MaxFind != 0) hash ^= MaxFind.GetHashCode();
    hash ^= zonesToSearch_.GetHashCode();
    hash ^= groups_.GetHashCode();
    if (GroupingStyle != global::Alvivik.Ixrera.Gre.External.Messaging.GroupingStyle.Sequential) hash ^= GroupingStyle.GetHashCode();
    if (SourceId != 0) hash ^= SourceId.GetHashCode();
    if (AllowFailToFind != global::Alvivik.Ixrera.Gre.External.Messaging.AllowFailToFind.DynamicOnly) hash ^= AllowFailToFind.GetHashCode();
    hash ^= additionalZones_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Renders the message as JSON through the library's diagnostic formatter, for logs and
    // debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Delegates to InternalWriteTo through the buffer-based writer.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields go out in field-number order, 2 through 9, each behind a one-byte tag; for example,
    // 16 is 2 << 3 | 0, a varint for field 2.
    if (MinFind != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(MinFind);
    }
    if (MaxFind != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(MaxFind);
    }
    // An empty list writes nothing, and a non-empty one is written packed under its codec's tag.
    zonesToSearch_.WriteTo(ref output, _repeated_zonesToSearch_codec);
    groups_.WriteTo(ref output, _repeated_groups_codec);
    if (GroupingStyle != global::Alvivik.Ixrera.Gre.External.Messaging.GroupingStyle.Sequential) {
      output.WriteRawTag(48);
      output.WriteEnum((int) GroupingStyle);
    }
    if (SourceId != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(SourceId);
    }
    if (AllowFailToFind != global::Alvivik.Ixrera.Gre.External.Messaging.AllowFailToFind.DynamicOnly) {
      output.WriteRawTag(64);
      output.WriteEnum((int) AllowFailToFind);
    }
    additionalZones_.WriteTo(ref output, _repeated_additionalZones_codec);
    // Unknown fields kept from parsing are written last, after all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // The total must match exactly what InternalWriteTo writes, because callers size length
    // prefixes and buffers from it. Each set scalar costs one tag byte plus its varint; for
    // example, MinFind = 300 needs 2 varint bytes, so 3 bytes in all.
    int size = 0;
    if (MinFind != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinFind);
    }
    if (MaxFind != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxFind);
    }
    // Each list's codec counts the tag, the length prefix and the packed values, and counts
    // nothing when the list is empty.
    size += zonesToSearch_.CalculateSize(_repeated_zonesToSearch_codec);
    size += groups_.CalculateSize(_repeated_groups_codec);
    if (GroupingStyle != global::Alvivik.Ixrera.Gre.External.Messaging.GroupingStyle.Sequential) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GroupingStyle);
    }
    if (SourceId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SourceId);
    }
    if (AllowFailToFind != global::Alvivik.Ixrera.Gre.External.Messaging.AllowFailToFind.DynamicOnly) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AllowFailToFind);
    }
    size += additionalZones_.CalculateSize(_repeated_additionalZones_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(SearchFromGroupsReq other) {
    // A null source leaves this message unchanged instead of throwing.
    if (other == null) {
      return;
    }
    // A scalar or enum is overwritten only when the source holds a non-default value. Merging a
    // source with MinFind 0 into one with MinFind 5 keeps 5, so a merge cannot clear a field.
    if (other.MinFind != 0) {
      MinFind = other.MinFind;
    }
    if (other.MaxFind != 0) {
      MaxFind = other.MaxFind;
    }
    // Lists are appended: merging zones [3] into [1, 2] gives [1, 2, 3], and duplicates are kept.
    zonesToSearch_.Add(other.zonesToSearch_);
    groups_.Add(other.groups_);
    if (other.GroupingStyle != global::Alvivik.Ixrera.Gre.External.Messaging.GroupingStyle.Sequential) {
      GroupingStyle = other.GroupingStyle;
    }
    if (other.SourceId != 0) {
      SourceId = other.SourceId;
    }
    if (other.AllowFailToFind != global::Alvivik.Ixrera.Gre.External.Messaging.AllowFailToFind.DynamicOnly) {
      AllowFailToFind = other.AllowFailToFind;
    }
    additionalZones_.Add(other.additionalZones_);
    // The unknown fields of both messages are combined, so neither side's unrecognised data is
    // dropped.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Parses into this instance. Scalars read from the input replace the current values, while
    // list entries are appended to the ones already present.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Reads tags until ReadTag returns 0, which marks the end of this message's input.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
      default:
        // Any tag without a case, including a known field sent with a wire type the switch does
        // not list, is stored in _unknownFields instead of raising an error.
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
      // Both the packed (34) and the one-per-tag (32) encodings of zonesToSearch fill the same
      // list.
      case 34:
      case 32: {
        zonesToSearch_.AddEntriesFrom(ref input, _repeated_zonesToSearch_codec);
        break;
      }
      case 42: {
        groups_.AddEntriesFrom(ref input, _repeated_groups_codec);
        break;
      }
      case 48: {
        // The cast keeps any number read, so a value that is not a member of GroupingStyle is
        // stored as it is rather than rejected.
        GroupingStyle = (global::Alvivik.Ixrera.Gre.External.Messaging.GroupingStyle) input.ReadEnum();
        break;
      }
      case 56: {
        SourceId = input.ReadUInt32();
        break;
      }
      case 64: {
        AllowFailToFind = (global::Alvivik.Ixrera.Gre.External.Messaging.AllowFailToFind) input.ReadEnum();
        break;
      }
      case 74:
      case 72: {
        additionalZones_.AddEntriesFrom(ref input, _repeated_additionalZones_codec);
        break;
      }
    }
    }
  }
}

#endregion
}
