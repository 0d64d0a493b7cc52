/*
 * Defines three protobuf messages: SelectReplacementReq, holding a list of ReplacementEffect
 * entries, a bool, a SelectReplacementsType value and a list of ReplacementSelectionByZcid
 * entries; ReplacementSelectionByZcid, which pairs two uint ids; and SelectReplacementResp,
 * holding at most one ReplacementEffect. In each class, WriteTo hands the message to the buffer
 * path, which calls InternalWriteTo, and CalculateSize must report exactly the bytes that method
 * emits. Parsing through Parser or MergeFrom(CodedInputStream) ends in InternalMergeFrom, which
 * reads tags until the input ends and dispatches on each one. Scalars at their default value are
 * left out of the output, the hash and MergeFrom(message). Tags a class does not recognise are
 * kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  #region Messages
  /// <summary>
  /// ======================================================================
  /// SelectReplacement
  /// ======================================================================
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class SelectReplacementReq : pb::IMessage<SelectReplacementReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser for all callers; its factory creates an empty SelectReplacementReq, and
    /// parsing then merges the input bytes into it.
    /// </summary>
    private static readonly pb::MessageParser<SelectReplacementReq> _parser = new pb::MessageParser<SelectReplacementReq>(() => new SelectReplacementReq());
    /// <summary>
    /// Holds fields whose tags InternalMergeFrom does not handle, so they survive a parse-and-write
    /// round trip; it stays null until the first unknown tag is read.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SelectReplacementReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by its position in the MessageTypes list of
      // GREMessagesReflection, so that index must match where this message sits in that
      // descriptor.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[164]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SelectReplacementReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SelectReplacementReq(SelectReplacementReq other) : this() {
      // The repeated fields are cloned rather than shared, so adding to or removing from the
      // copy's lists leaves the source's lists unchanged.
      replacements_ = other.replacements_.Clone();
      isOptional_ = other.isOptional_;
      replacementsType_ = other.replacementsType_;
      gameObjectSelections_ = other.gameObjectSelections_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SelectReplacementReq Clone() {
      return new SelectReplacementReq(this);
    }

    /// <summary>Field number for the "replacements" field.</summary>
    public const int ReplacementsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2 = 10): each list element is written as
    /// its own length-delimited ReplacementEffect record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.ReplacementEffect> _repeated_replacements_codec
        = pb::FieldCodec.ForMessage(10, global::Alvivik.Ixrera.Gre.External.Messaging.ReplacementEffect.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ReplacementEffect> replacements_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ReplacementEffect>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ReplacementEffect> Replacements {
      get { return replacements_; }
    }

    /// <summary>Field number for the "isOptional" field.</summary>
    public const int IsOptionalFieldNumber = 2;
    /// <summary>
    /// A false value is never written, so a reader cannot tell a false flag from one that was never
    /// set.
    /// </summary>
    private bool isOptional_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsOptional {
      get { return isOptional_; }
      set {
        isOptional_ = value;
      }
    }

    /// <summary>Field number for the "replacementsType" field.</summary>
    public const int ReplacementsTypeFieldNumber = 3;
    /// <summary>
    /// Starts at the Unknown member, which acts as the "not set" value: InternalWriteTo,
    /// CalculateSize, GetHashCode and MergeFrom all skip the field while it holds that member.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.SelectReplacementsType replacementsType_ = global::Alvivik.Ixrera.Gre.External.Messaging.SelectReplacementsType.SelectReplacementsType_Unknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SelectReplacementsType ReplacementsType {
      get { return replacementsType_; }
      set {
        replacementsType_ = value;
      }
    }

    /// <summary>Field number for the "gameObjectSelections" field.</summary>
    public const int GameObjectSelectionsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2 = 34), so each
    /// ReplacementSelectionByZcid is written as a separate length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.ReplacementSelectionByZcid> _repeated_gameObjectSelections_codec
        = pb::FieldCodec.ForMessage(34, global::Alvivik.Ixrera.Gre.External.Messaging.ReplacementSelectionByZcid.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ReplacementSelectionByZcid> gameObjectSelections_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ReplacementSelectionByZcid>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ReplacementSelectionByZcid> GameObjectSelections {
      get { return gameObjectSelections_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SelectReplacementReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SelectReplacementReq other) {
      // A null argument is never equal, and comparing an instance with itself returns true before
      // any field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each element in order, so the same
      // entries in a different order make the messages unequal.
      if(!replacements_.Equals(other.replacements_)) return false;
      if (IsOptional != other.IsOptional) return false;
      if (ReplacementsType != other.ReplacementsType) return false;
      if(!gameObjectSelections_.Equals(other.gameObjectSelections_)) return false;
      // Unknown fields are part of equality, so two messages with equal known fields still differ
      // if only one of them carried unrecognised data.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= replacements_.GetHashCode();
      // Default-valued scalars are left out of the hash, just as they are left out of the output,
      // so an unset field and a field set to its default hash the same way.
      if (IsOptional != false) hash ^= IsOptional.GetHashCode();
      if (ReplacementsType != global::Alvivik.Ixrera.Gre.External.Messaging.SelectReplacementsType.SelectReplacementsType_Unknown) hash ^= ReplacementsType.GetHashCode();
      hash ^= gameObjectSelections_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // The buffer-based writer calls back into InternalWriteTo below; this method adds no logic
      // of its own.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order; an empty list writes nothing at all.
      replacements_.WriteTo(ref output, _repeated_replacements_codec);
      if (IsOptional != false) {
        // Tag 16 is field 2 as a varint (2 << 3 | 0 = 16); the bool then takes one more byte.
        output.WriteRawTag(16);
        output.WriteBool(IsOptional);
      }
      if (ReplacementsType != global::Alvivik.Ixrera.Gre.External.Messaging.SelectReplacementsType.SelectReplacementsType_Unknown) {
        // Tag 24 is field 3 as a varint (3 << 3 | 0 = 24); the enum is written as its int value.
        output.WriteRawTag(24);
        output.WriteEnum((int) ReplacementsType);
      }
      gameObjectSelections_.WriteTo(ref output, _repeated_gameObjectSelections_codec);
      // Unknown fields go last, after all known fields, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Each list's size includes a tag byte and a length prefix per element, matching how the
      // codec writes it.
      size += replacements_.CalculateSize(_repeated_replacements_codec);
      if (IsOptional != false) {
        // One byte for tag 16 plus one byte for the bool varint, so a true flag adds exactly 2
        // bytes.
        size += 1 + 1;
      }
      if (ReplacementsType != global::Alvivik.Ixrera.Gre.External.Messaging.SelectReplacementsType.SelectReplacementsType_Unknown) {
        // One tag byte plus the varint size of the enum's int value; for example, a value of 5
        // adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ReplacementsType);
      }
      size += gameObjectSelections_.CalculateSize(_repeated_gameObjectSelections_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SelectReplacementReq other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // List entries are appended, not replaced: merging a message with 2 replacements into one
      // with 3 leaves 5.
      replacements_.Add(other.replacements_);
      // Only a true value is copied, so a merge can set the flag but can never clear it back to
      // false.
      if (other.IsOptional != false) {
        IsOptional = other.IsOptional;
      }
      // An Unknown value in the source leaves the current value as it is; any other value
      // overwrites it.
      if (other.ReplacementsType != global::Alvivik.Ixrera.Gre.External.Messaging.SelectReplacementsType.SelectReplacementsType_Unknown) {
        ReplacementsType = other.ReplacementsType;
      }
      gameObjectSelections_.Add(other.gameObjectSelections_);
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the input or the current length limit is used up, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with an unexpected
            // wire type, is stored in _unknownFields instead of causing an error.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of tag 10 adds elements to the list, so repeated occurrences in the
            // input accumulate rather than overwrite.
            replacements_.AddEntriesFrom(ref input, _repeated_replacements_codec);
            break;
          }
          case 16: {
            // If tag 16 appears more than once, the last value read wins.
            IsOptional = input.ReadBool();
            break;
          }
          case 24: {
            // The int read from the wire is cast straight to the enum, so a number with no
            // matching named member is kept as that numeric value.
            ReplacementsType = (global::Alvivik.Ixrera.Gre.External.Messaging.SelectReplacementsType) input.ReadEnum();
            break;
          }
          case 34: {
            // Like tag 10, each occurrence of tag 34 appends to gameObjectSelections_.
            gameObjectSelections_.AddEntriesFrom(ref input, _repeated_gameObjectSelections_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class ReplacementSelectionByZcid : pb::IMessage<ReplacementSelectionByZcid>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory produces an empty ReplacementSelectionByZcid for parsed bytes to
    /// be merged into.
    /// </summary>
    private static readonly pb::MessageParser<ReplacementSelectionByZcid> _parser = new pb::MessageParser<ReplacementSelectionByZcid>(() => new ReplacementSelectionByZcid());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ReplacementSelectionByZcid> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by its position in the same MessageTypes list, so the index must
      // stay aligned with that descriptor.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[165]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ReplacementSelectionByZcid() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ReplacementSelectionByZcid(ReplacementSelectionByZcid other) : this() {
      // Both fields are plain uint values, so the copy holds no references to the source apart
      // from the cloned unknown-field set.
      selectableZcid_ = other.selectableZcid_;
      replacementEffectId_ = other.replacementEffectId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ReplacementSelectionByZcid Clone() {
      return new ReplacementSelectionByZcid(this);
    }

    /// <summary>Field number for the "selectableZcid" field.</summary>
    public const int SelectableZcidFieldNumber = 1;
    /// <summary>
    /// Zero counts as unset: it is not written, not hashed and not copied by MergeFrom(message).
    /// </summary>
    private uint selectableZcid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint SelectableZcid {
      get { return selectableZcid_; }
      set {
        selectableZcid_ = value;
      }
    }

    /// <summary>Field number for the "replacementEffectId" field.</summary>
    public const int ReplacementEffectIdFieldNumber = 2;
    private uint replacementEffectId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ReplacementEffectId {
      get { return replacementEffectId_; }
      set {
        replacementEffectId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ReplacementSelectionByZcid);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ReplacementSelectionByZcid other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both ids must match, and so must any unknown fields, checked after them.
      if (SelectableZcid != other.SelectableZcid) return false;
      if (ReplacementEffectId != other.ReplacementEffectId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Zero values are skipped, keeping the hash consistent with a message whose fields were
      // never assigned.
      if (SelectableZcid != 0) hash ^= SelectableZcid.GetHashCode();
      if (ReplacementEffectId != 0) hash ^= ReplacementEffectId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (SelectableZcid != 0) {
        // Tag 8 is field 1 as a varint (1 << 3 | 0 = 8); tag 16 below is field 2, also a varint.
        output.WriteRawTag(8);
        output.WriteUInt32(SelectableZcid);
      }
      if (ReplacementEffectId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ReplacementEffectId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (SelectableZcid != 0) {
        // One tag byte plus the varint length of the id; for example, 300 needs 2 varint bytes, so
        // it adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SelectableZcid);
      }
      if (ReplacementEffectId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ReplacementEffectId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ReplacementSelectionByZcid other) {
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites the current id, so a merge cannot reset either id to
      // 0.
      if (other.SelectableZcid != 0) {
        SelectableZcid = other.SelectableZcid;
      }
      if (other.ReplacementEffectId != 0) {
        ReplacementEffectId = other.ReplacementEffectId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads until the input runs out; if a tag repeats, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 8 or 16 is kept as unknown data and written back unchanged by
            // InternalWriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            SelectableZcid = input.ReadUInt32();
            break;
          }
          case 16: {
            ReplacementEffectId = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class SelectReplacementResp : pb::IMessage<SelectReplacementResp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory creates an empty SelectReplacementResp for parsing into.
    /// </summary>
    private static readonly pb::MessageParser<SelectReplacementResp> _parser = new pb::MessageParser<SelectReplacementResp>(() => new SelectReplacementResp());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SelectReplacementResp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[166]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SelectReplacementResp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SelectReplacementResp(SelectReplacementResp other) : this() {
      // A null replacement stays null in the copy; otherwise the copy gets its own Clone of the
      // ReplacementEffect instead of sharing the instance.
      replacement_ = other.replacement_ != null ? other.replacement_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SelectReplacementResp Clone() {
      return new SelectReplacementResp(this);
    }

    /// <summary>Field number for the "replacement" field.</summary>
    public const int ReplacementFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: it is then not written, not hashed, and ignored by
    /// MergeFrom(message).
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.ReplacementEffect replacement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.ReplacementEffect Replacement {
      get { return replacement_; }
      set {
        replacement_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SelectReplacementResp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SelectReplacementResp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null and a non-null as unequal, then defers
      // to ReplacementEffect's own Equals.
      if (!object.Equals(Replacement, other.Replacement)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // A null replacement leaves the hash at 1 unless unknown fields are present.
      if (replacement_ != null) hash ^= Replacement.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Nothing is written for a null replacement, so an empty response serialises to zero bytes
      // when there are no unknown fields.
      if (replacement_ != null) {
        // Tag 10 is field 1 with wire type 2; WriteMessage writes a length prefix followed by the
        // nested message's bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Replacement);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (replacement_ != null) {
        // One tag byte plus the nested message's size including its length prefix, matching what
        // InternalWriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Replacement);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SelectReplacementResp other) {
      if (other == null) {
        return;
      }
      // The nested message is merged field by field into any existing replacement rather than
      // replacing it, and a new empty ReplacementEffect is created first when there is none.
      if (other.replacement_ != null) {
        if (replacement_ == null) {
          Replacement = new global::Alvivik.Ixrera.Gre.External.Messaging.ReplacementEffect();
        }
        Replacement.MergeFrom(other.Replacement);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Creates the nested message only when it is absent, so a second occurrence of tag 10
            // in the input is merged into the first.
            if (replacement_ == null) {
              Replacement = new global::Alvivik.Ixrera.Gre.External.Messaging.ReplacementEffect();
            }
            // ReadMessage reads the length prefix and parses that many bytes into the existing
            // ReplacementEffect instance.
            input.ReadMessage(Replacement);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
