/*
 * Defines two protocol buffer message classes, ZoneInfo and UniqueAbilityInfo, that hold plain
 * field values and convert them to and from the protobuf binary wire format through the
 * Google.Protobuf runtime. Each class's public WriteTo and MergeFrom(CodedInputStream) hand off to
 * the runtime, which calls back into the explicit IBufferMessage.InternalWriteTo and
 * InternalMergeFrom members that walk the fields by tag. CalculateSize must agree byte for byte
 * with InternalWriteTo, because the runtime sizes buffers and length prefixes from it. Fields left
 * at zero are skipped on write and on merge, and tags these classes do not recognize are kept in
 * an unknown-field set so they survive a parse-and-write round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Alvivik.Ixrera.Gre.External.Messaging {

  /// <summary>
  /// * Known Zone: A player-specific zone.
  /// </summary>
  public sealed partial class ZoneInfo : pb::IMessage<ZoneInfo>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory builds an empty ZoneInfo for each parse; Parser.ParseFrom is the
    /// usual entry point for decoding bytes into a zone.
    /// </summary>
    private static readonly pb::MessageParser<ZoneInfo> _parser = new pb::MessageParser<ZoneInfo>(() => new ZoneInfo());
    /// <summary>
    /// Holds wire fields whose tags have no case in InternalMergeFrom; it stays null until the
    /// first such field arrives, which is why every use either checks for null or goes through a
    /// static helper that accepts it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<ZoneInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 must match this message's position in the message list of
      // GREMessagesReflection.Descriptor; reflection and the JSON formatter use this descriptor,
      // so a wrong index would describe a different message.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ZoneInfo() {
    }

    /// <summary>
    /// Deep copy: scalar and enum fields are copied by value, while both repeated lists and the
    /// unknown-field set are cloned, so later edits to the copy never reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ZoneInfo(ZoneInfo other) : this() {
      zoneId_ = other.zoneId_;
      type_ = other.type_;
      visibility_ = other.visibility_;
      ownerSeatId_ = other.ownerSeatId_;
      objectInstanceIds_ = other.objectInstanceIds_.Clone();
      viewers_ = other.viewers_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ZoneInfo Clone() {
      return new ZoneInfo(this);
    }

    /// <summary>Field number for the "zoneId" field.</summary>
    public const int ZoneIdFieldNumber = 1;
    /// <summary>
    /// Field 1, a varint under tag 8; at 0 it counts as unset and is never written.
    /// </summary>
    private uint zoneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    /// <summary>
    ///* Unique Id of the zone
    /// </summary>
    public uint ZoneId {
      get { return zoneId_; }
      set {
        zoneId_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Enum field 2 under tag 16; it is written as the enum's int and read back by a plain cast, so
    /// a number outside the declared members is still stored and written back unchanged.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.ZoneType type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    /// <summary>
    ///* ZoneType of the zone
    /// </summary>
    public global::Alvivik.Ixrera.Gre.External.Messaging.ZoneType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "visibility" field.</summary>
    public const int VisibilityFieldNumber = 3;
    /// <summary>
    /// Enum field 3 under tag 24, handled the same way as Type, including the skip at 0.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.Visibility visibility_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    /// <summary>
    ///* Visibility of the contents of the zone
    /// </summary>
    public global::Alvivik.Ixrera.Gre.External.Messaging.Visibility Visibility {
      get { return visibility_; }
      set {
        visibility_ = value;
      }
    }

    /// <summary>Field number for the "ownerSeatId" field.</summary>
    public const int OwnerSeatIdFieldNumber = 4;
    /// <summary>
    /// Field 4 under tag 32; since the writer skips 0, a zone with no owner costs no bytes on the
    /// wire.
    /// </summary>
    private uint ownerSeatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    /// <summary>
    ///* Which seat's player owns the zone, or 0 if none
    /// </summary>
    public uint OwnerSeatId {
      get { return ownerSeatId_; }
      set {
        ownerSeatId_ = value;
      }
    }

    /// <summary>Field number for the "objectInstanceIds" field.</summary>
    public const int ObjectInstanceIdsFieldNumber = 5;
    /// <summary>
    /// Codec tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2), so the list is written packed:
    /// one tag, a byte length, then the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_objectInstanceIds_codec
        = pb::FieldCodec.ForUInt32(42);
    /// <summary>
    /// Readonly and exposed without a setter, so callers change its contents through list calls
    /// such as Add and Clear, never by replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<uint> objectInstanceIds_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    /// <summary>
    ///* Unique Ids of the objects located in this zone
    /// accurate for all viewers when zone is public;
    /// otherwise only accurate from viewpoints of players listed in viewers
    /// </summary>
    public pbc::RepeatedField<uint> ObjectInstanceIds {
      get { return objectInstanceIds_; }
    }

    /// <summary>Field number for the "viewers" field.</summary>
    public const int ViewersFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2 (6 &lt;&lt; 3 | 2), so viewers are also written packed.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_viewers_codec
        = pb::FieldCodec.ForUInt32(50);
    private readonly pbc::RepeatedField<uint> viewers_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    /// <summary>
    ///* Viewers of the zone's contents
    /// </summary>
    public pbc::RepeatedField<uint> Viewers {
      get { return viewers_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ZoneInfo);
    }

    /// <summary>
    /// Value equality: a null argument gives false and the same instance gives true; otherwise
    /// every scalar and enum must agree, both lists must match, and the unknown fields must match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(ZoneInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ZoneId != other.ZoneId) return false;
      if (Type != other.Type) return false;
      if (Visibility != other.Visibility) return false;
      if (OwnerSeatId != other.OwnerSeatId) return false;
      // Lists are compared element by element in order, so [1, 2] and [2, 1] make different zones
      // even though they name the same objects.
      if(!objectInstanceIds_.Equals(other.objectInstanceIds_)) return false;
      if(!viewers_.Equals(other.viewers_)) return false;
      // The static object.Equals treats two null unknown-field sets as equal, so messages that
      // never saw an unknown tag still compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-zero scalar and of both lists, so equal
    /// messages hash alike; zero fields are left out in the same way they are left off the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (ZoneId != 0) hash ^= ZoneId.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Visibility != 0) hash ^= Visibility.GetHashCode();
      if (OwnerSeatId != 0) hash ^= OwnerSeatId.GetHashCode();
      hash ^= objectInstanceIds_.GetHashCode();
      hash ^= viewers_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON-style text through the protobuf JsonFormatter, for logging and
    /// debugging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes fields in field-number order, each as a one-byte tag followed by its value, and
    /// appends unknown fields after the known ones. Varint tags are field &lt;&lt; 3, so ZoneId 1
    /// gives 8, Type 2 gives 16, Visibility 3 gives 24 and OwnerSeatId 4 gives 32.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (ZoneId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ZoneId);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (Visibility != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Visibility);
      }
      if (OwnerSeatId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(OwnerSeatId);
      }
      // An empty list writes nothing, not even its tag; a non-empty one writes tag 42, the packed
      // byte length and then the ids.
      objectInstanceIds_.WriteTo(ref output, _repeated_objectInstanceIds_codec);
      viewers_.WriteTo(ref output, _repeated_viewers_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must equal the number of bytes InternalWriteTo emits. Each set scalar costs one tag byte
    /// plus its varint: ZoneId 300 takes 1 + 2 = 3 bytes because 300 needs two 7-bit groups, while
    /// ZoneId 5 takes 1 + 1 = 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (ZoneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ZoneId);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Visibility != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Visibility);
      }
      if (OwnerSeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OwnerSeatId);
      }
      // For packed lists this counts the tag, length prefix and payload together, and adds 0 when
      // the list is empty.
      size += objectInstanceIds_.CalculateSize(_repeated_objectInstanceIds_codec);
      size += viewers_.CalculateSize(_repeated_viewers_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this message: non-zero scalars from other replace ours, zeros in other
    /// leave ours alone, and list entries are appended. Merging {ZoneId 0, Viewers [2]} into
    /// {ZoneId 7, Viewers [1]} gives ZoneId 7 with Viewers [1, 2], so a field cannot be reset to 0
    /// by merging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(ZoneInfo other) {
      // A null source is ignored and does not raise an error.
      if (other == null) {
        return;
      }
      if (other.ZoneId != 0) {
        ZoneId = other.ZoneId;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Visibility != 0) {
        Visibility = other.Visibility;
      }
      if (other.OwnerSeatId != 0) {
        OwnerSeatId = other.OwnerSeatId;
      }
      // Appends without removing duplicates, so an id present in both lists appears twice
      // afterwards.
      objectInstanceIds_.Add(other.objectInstanceIds_);
      viewers_.Add(other.viewers_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads until the input ends, through the runtime into InternalMergeFrom; values already set
    /// are kept unless the input supplies a non-default replacement.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. A scalar that appears more than
    /// once keeps the last value read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags with no case are copied into _unknownFields, which is created on first use, so
            // fields this class does not define are kept and written back by InternalWriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            ZoneId = input.ReadUInt32();
            break;
          }
          case 16: {
            Type = (global::Alvivik.Ixrera.Gre.External.Messaging.ZoneType) input.ReadEnum();
            break;
          }
          case 24: {
            Visibility = (global::Alvivik.Ixrera.Gre.External.Messaging.Visibility) input.ReadEnum();
            break;
          }
          case 32: {
            OwnerSeatId = input.ReadUInt32();
            break;
          }
          // Both encodings of field 5 are accepted: 42 is the packed form (wire type 2) and 40 is
          // one unpacked varint (5 << 3 | 0). AddEntriesFrom reads whichever form the tag names
          // and appends the values.
          case 42:
          case 40: {
            objectInstanceIds_.AddEntriesFrom(ref input, _repeated_objectInstanceIds_codec);
            break;
          }
          // Field 6 is handled the same way: 50 is the packed form and 48 is one varint per tag.
          case 50:
          case 48: {
            viewers_.AddEntriesFrom(ref input, _repeated_viewers_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// *
  /// Represents a unique ability that isn't served by the GRP.
  /// </summary>
  public sealed partial class UniqueAbilityInfo : pb::IMessage<UniqueAbilityInfo>, pb::IBufferMessage {
    /// <summary>
    /// Parser for UniqueAbilityInfo, built like the ZoneInfo one, with a factory that creates an
    /// empty message.
    /// </summary>
    private static readonly pb::MessageParser<UniqueAbilityInfo> _parser = new pb::MessageParser<UniqueAbilityInfo>(() => new UniqueAbilityInfo());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<UniqueAbilityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 must match this message's position in the reflection descriptor's message list.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public UniqueAbilityInfo() {
    }

    /// <summary>
    /// Copies both ids by value and clones the unknown-field set, so the copy shares no mutable
    /// state with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public UniqueAbilityInfo(UniqueAbilityInfo other) : this() {
      id_ = other.id_;
      grpId_ = other.grpId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public UniqueAbilityInfo Clone() {
      return new UniqueAbilityInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, a varint under tag 8; 0 counts as unset and is not written.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    /// <summary>
    ///* The unique id for this ability
    /// </summary>
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "grpId" field.</summary>
    public const int GrpIdFieldNumber = 2;
    /// <summary>
    /// Field 2, a varint under tag 16, also left off the wire at 0.
    /// </summary>
    private uint grpId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    /// <summary>
    ///* The grpId which represents the ability used by this object for selecting it
    /// </summary>
    public uint GrpId {
      get { return grpId_; }
      set {
        grpId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as UniqueAbilityInfo);
    }

    /// <summary>
    /// Equal when both ids and the unknown fields match; null gives false, and the same instance
    /// returns true at once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(UniqueAbilityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (GrpId != other.GrpId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XOR of the non-zero ids over a start of 1. Messages with Id and GrpId swapped, such as {1,
    /// 2} and {2, 1}, hash alike (1 ^ 1 ^ 2 = 2) but are not Equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (GrpId != 0) hash ^= GrpId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes Id and then GrpId, each skipped at 0, followed by any unknown fields; an all-zero
    /// message with no unknown fields writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (GrpId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(GrpId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Mirrors InternalWriteTo. For Id 1 and GrpId 70000 the size is (1 + 1) + (1 + 3) = 6, because
    /// 70000 needs three 7-bit varint groups.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (GrpId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GrpId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Takes each non-zero id from other and merges the unknown fields; zeros in other never clear
    /// a value already set here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(UniqueAbilityInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.GrpId != 0) {
        GrpId = other.GrpId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Uses the same loop as ZoneInfo: tags 8 and 16 set the ids, with the last occurrence winning,
    /// and every other tag goes to the unknown-field set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            GrpId = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

}
