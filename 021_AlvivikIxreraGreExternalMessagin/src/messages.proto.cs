/*
 * Defines three Protocol Buffers message classes: ModeCostSolution, AutoYield and AutoAnswer. Each
 * works the same way. Properties hold the field values. InternalMergeFrom reads wire tags and
 * routes each one to a field, and InternalWriteTo writes back only the fields that differ from
 * their defaults. CalculateSize predicts exactly the bytes the writer will emit. Tags a class does
 * not recognise are kept in _unknownFields and written out again after the known fields, so a
 * parse-and-write round trip keeps data from newer schemas. The static Parser and Descriptor
 * members are the entry points callers use to parse bytes and to reach reflection data.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  #region Messages
  public sealed partial class ModeCostSolution : pb::IMessage<ModeCostSolution>, pb::IBufferMessage {
    /// <summary>
    /// One parser is shared by all callers. Its factory creates a fresh empty ModeCostSolution for
    /// every parse, and the parse then fills it through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ModeCostSolution> _parser = new pb::MessageParser<ModeCostSolution>(() => new ModeCostSolution());
    /// <summary>
    /// Stays null until an unrecognised tag is read. Equals, GetHashCode, CalculateSize and
    /// InternalWriteTo all test for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ModeCostSolution> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the schema descriptor by its position, 63, in the message list of
      // GREMessagesReflection. That position must match the order of messages in the schema, or
      // reflection and JSON formatting would describe a different type.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[63]; }
    }

    /// <summary>
    /// The explicit interface member returns the same static descriptor, so code that holds only an
    /// IMessage gets the same metadata.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModeCostSolution() {
    }

    /// <summary>
    /// Makes a deep copy. The id list is cloned, the sub-message is cloned only when it is set, and
    /// unknown fields are cloned, so changes to the copy do not reach the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModeCostSolution(ModeCostSolution other) : this() {
      modeGrpIds_ = other.modeGrpIds_.Clone();
      autoTapSolution_ = other.autoTapSolution_ != null ? other.autoTapSolution_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModeCostSolution Clone() {
      // Delegates to the copy constructor, so the result shares no mutable state with this
      // instance.
      return new ModeCostSolution(this);
    }

    /// <summary>Field number for the "modeGrpIds" field.</summary>
    public const int ModeGrpIdsFieldNumber = 1;
    /// <summary>
    /// The codec carries tag 10, which is field 1 with the length-delimited wire type, so the ids
    /// are written packed: one tag, a byte length, then the varints. For example, ids [1, 300]
    /// become tag 10, length 3, then 01 AC 02, which is 5 bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_modeGrpIds_codec
        = pb::FieldCodec.ForUInt32(10);
    /// <summary>
    /// Is readonly and initialised here, so it is never null. Callers change the list itself,
    /// because the property has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<uint> modeGrpIds_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<uint> ModeGrpIds {
      get { return modeGrpIds_; }
    }

    /// <summary>Field number for the "autoTapSolution" field.</summary>
    public const int AutoTapSolutionFieldNumber = 2;
    /// <summary>
    /// Null means field 2 is absent. No default instance is substituted, so readers must check for
    /// null.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.AutoTapSolution autoTapSolution_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.AutoTapSolution AutoTapSolution {
      get { return autoTapSolution_; }
      // Assigning null clears the field, and it is then skipped when writing and sizing.
      set {
        autoTapSolution_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast turns any object of another type into null, which the typed overload reports
      // as not equal.
      return Equals(other as ModeCostSolution);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ModeCostSolution other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so [1, 2] and [2, 1] are
      // unequal.
      if(!modeGrpIds_.Equals(other.modeGrpIds_)) return false;
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise it calls the
      // sub-message's own Equals.
      if (!object.Equals(AutoTapSolution, other.AutoTapSolution)) return false;
      // Unknown fields take part in equality, so two messages that differ only in unrecognised
      // data compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Combines the hashes of the same parts Equals compares, by XOR, starting from 1. Equal
      // messages therefore get equal hashes.
      int hash = 1;
      hash ^= modeGrpIds_.GetHashCode();
      // An absent sub-message adds nothing to the hash, which matches Equals treating two nulls as
      // equal.
      if (autoTapSolution_ != null) hash ^= AutoTapSolution.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging, not for exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes nothing when the list is empty. Otherwise it writes one packed block using the
      // codec's tag 10.
      modeGrpIds_.WriteTo(ref output, _repeated_modeGrpIds_codec);
      if (autoTapSolution_ != null) {
        // Tag 18 is field 2 (2 << 3) with wire type 2. WriteMessage then writes the sub-message's
        // length as a varint, followed by its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(AutoTapSolution);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after all known fields, in the form they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Must count the same bytes InternalWriteTo emits, because callers use this value for length
      // prefixes. A message with an empty list, no sub-message and no unknown fields has size 0.
      size += modeGrpIds_.CalculateSize(_repeated_modeGrpIds_codec);
      if (autoTapSolution_ != null) {
        // Adds one byte for tag 18. ComputeMessageSize already includes the sub-message's length
        // prefix along with its content.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AutoTapSolution);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ModeCostSolution other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Repeated values are appended, not replaced, and duplicates are kept. Merging [2, 3] into
      // [1, 2] gives [1, 2, 2, 3].
      modeGrpIds_.Add(other.modeGrpIds_);
      if (other.autoTapSolution_ != null) {
        // Creates an empty sub-message only when none exists, so an existing one is merged field
        // by field instead of being overwritten.
        if (autoTapSolution_ == null) {
          AutoTapSolution = new global::Alvivik.Ixrera.Gre.External.Messaging.AutoTapSolution();
        }
        AutoTapSolution.MergeFrom(other.AutoTapSolution);
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses into this existing instance. Fields already set stay unless the input overwrites
      // them, and repeated fields grow.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the limit of the current nested message,
      // and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is kept as unknown data, including field 2 arriving with an unexpected
            // wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8 (field 1, varint) and tag 10 (field 1, packed) are both accepted, so either
          // encoding of the list parses. AddEntriesFrom reads one value or a whole packed block
          // depending on the tag.
          case 8:
          case 10: {
            modeGrpIds_.AddEntriesFrom(ref input, _repeated_modeGrpIds_codec);
            break;
          }
          case 18: {
            // If field 2 appears more than once in the input, each occurrence merges into the same
            // instance rather than replacing the earlier one.
            if (autoTapSolution_ == null) {
              AutoTapSolution = new global::Alvivik.Ixrera.Gre.External.Messaging.AutoTapSolution();
            }
            input.ReadMessage(AutoTapSolution);
            break;
          }
        }
      }
    }
  }

  public sealed partial class AutoYield : pb::IMessage<AutoYield>, pb::IBufferMessage {
    /// <summary>
    /// Holds tags this class does not recognise. It stays null until one is read and is written
    /// back after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<AutoYield> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor position 64 must match this type's place in the schema's message order.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[64]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AutoYield() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AutoYield(AutoYield other) : this() {
      // Every field here is a uint or an enum, so plain assignment is a full copy. Only the
      // unknown fields need cloning.
      abilityGrpId_ = other.abilityGrpId_;
      cardTitleId_ = other.cardTitleId_;
      appliesTo_ = other.appliesTo_;
      status_ = other.status_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AutoYield Clone() {
      return new AutoYield(this);
    }

    /// <summary>Field number for the "abilityGrpId" field.</summary>
    public const int AbilityGrpIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as unset. It is not written, sized or merged.
    /// </summary>
    private uint abilityGrpId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AbilityGrpId {
      get { return abilityGrpId_; }
      set {
        abilityGrpId_ = value;
      }
    }

    /// <summary>Field number for the "cardTitleId" field.</summary>
    public const int CardTitleIdFieldNumber = 2;
    private uint cardTitleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CardTitleId {
      get { return cardTitleId_; }
      set {
        cardTitleId_ = value;
      }
    }

    /// <summary>Field number for the "appliesTo" field.</summary>
    public const int AppliesToFieldNumber = 3;
    /// <summary>
    /// Unknown_SettingScope is the default and counts as unset. A field holding it is skipped when
    /// writing, sizing, hashing and merging.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope appliesTo_ = global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope.Unknown_SettingScope;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope AppliesTo {
      get { return appliesTo_; }
      set {
        appliesTo_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 4;
    /// <summary>
    /// Unknown_SettingStatus plays the same unset role for this field.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus status_ = global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus.Unknown_SettingStatus;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as AutoYield);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(AutoYield other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field, default or not, and then the unknown fields.
      if (AbilityGrpId != other.AbilityGrpId) return false;
      if (CardTitleId != other.CardTitleId) return false;
      if (AppliesTo != other.AppliesTo) return false;
      if (Status != other.Status) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Default-valued fields are skipped. That is consistent with Equals, because two equal
      // messages agree on which fields hold defaults.
      if (AbilityGrpId != 0) hash ^= AbilityGrpId.GetHashCode();
      if (CardTitleId != 0) hash ^= CardTitleId.GetHashCode();
      if (AppliesTo != global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope.Unknown_SettingScope) hash ^= AppliesTo.GetHashCode();
      if (Status != global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus.Unknown_SettingStatus) hash ^= Status.GetHashCode();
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
      // Fields are written only when non-default. A field explicitly set to 0 therefore cannot be
      // told apart from an unset one after a round trip.
      if (AbilityGrpId != 0) {
        // Tag 8 is field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteUInt32(AbilityGrpId);
      }
      if (CardTitleId != 0) {
        // Tag 16 is field 2 (2 << 3) with the varint wire type.
        output.WriteRawTag(16);
        output.WriteUInt32(CardTitleId);
      }
      if (AppliesTo != global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope.Unknown_SettingScope) {
        // Tag 24 is field 3 with the varint wire type. The enum is written as its int value.
        output.WriteRawTag(24);
        output.WriteEnum((int) AppliesTo);
      }
      if (Status != global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus.Unknown_SettingStatus) {
        // Tag 32 is field 4 with the varint wire type.
        output.WriteRawTag(32);
        output.WriteEnum((int) Status);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (AbilityGrpId != 0) {
        // Each field costs one tag byte plus its varint length. An AbilityGrpId of 300 takes 1 + 2
        // = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AbilityGrpId);
      }
      if (CardTitleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CardTitleId);
      }
      if (AppliesTo != global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope.Unknown_SettingScope) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AppliesTo);
      }
      if (Status != global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus.Unknown_SettingStatus) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(AutoYield other) {
      if (other == null) {
        return;
      }
      // Because zero means unset, merging cannot reset a field back to 0. Only non-default values
      // in other overwrite this instance's values.
      if (other.AbilityGrpId != 0) {
        AbilityGrpId = other.AbilityGrpId;
      }
      if (other.CardTitleId != 0) {
        CardTitleId = other.CardTitleId;
      }
      if (other.AppliesTo != global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope.Unknown_SettingScope) {
        AppliesTo = other.AppliesTo;
      }
      if (other.Status != global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus.Unknown_SettingStatus) {
        Status = other.Status;
      }
      // Unknown fields from other are combined with this instance's own.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses into this instance. Fields missing from the input keep their current values.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of input. Fields may arrive in any order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognised tag is kept rather than dropped, so writing this message out again
            // preserves it.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If a field appears more than once, each read overwrites the previous value, so the
            // last occurrence wins.
            AbilityGrpId = input.ReadUInt32();
            break;
          }
          case 16: {
            CardTitleId = input.ReadUInt32();
            break;
          }
          case 24: {
            // The cast does not check that the number is a defined SettingScope member, so
            // unlisted values are kept as raw numbers and written back unchanged.
            AppliesTo = (global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope) input.ReadEnum();
            break;
          }
          case 32: {
            Status = (global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus) input.ReadEnum();
            break;
          }
        }
      }
    }

    /// <summary>
    /// This field is declared after its use in Parser. Static field initialisers run before any
    /// static member is first accessed, so Parser does not return null.
    /// </summary>
    private static readonly pb::MessageParser<AutoYield> _parser = new pb::MessageParser<AutoYield>(() => new AutoYield());
  }

  public sealed partial class AutoAnswer : pb::IMessage<AutoAnswer>, pb::IBufferMessage {
    /// <summary>
    /// Holds tags this class does not recognise. It stays null until one is read and is written
    /// back after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<AutoAnswer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor position 65 must match this type's place in the schema's message order.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[65]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AutoAnswer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AutoAnswer(AutoAnswer other) : this() {
      // All six fields are uints or enums, so plain assignment copies them fully. Only the unknown
      // fields need a clone.
      promptGrpId_ = other.promptGrpId_;
      abilityGrpId_ = other.abilityGrpId_;
      cardTitleId_ = other.cardTitleId_;
      appliesTo_ = other.appliesTo_;
      status_ = other.status_;
      answer_ = other.answer_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AutoAnswer Clone() {
      return new AutoAnswer(this);
    }

    /// <summary>Field number for the "promptGrpId" field.</summary>
    public const int PromptGrpIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as unset, so it is never written or merged.
    /// </summary>
    private uint promptGrpId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PromptGrpId {
      get { return promptGrpId_; }
      set {
        promptGrpId_ = value;
      }
    }

    /// <summary>Field number for the "abilityGrpId" field.</summary>
    public const int AbilityGrpIdFieldNumber = 2;
    private uint abilityGrpId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AbilityGrpId {
      get { return abilityGrpId_; }
      set {
        abilityGrpId_ = value;
      }
    }

    /// <summary>Field number for the "cardTitleId" field.</summary>
    public const int CardTitleIdFieldNumber = 3;
    private uint cardTitleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CardTitleId {
      get { return cardTitleId_; }
      set {
        cardTitleId_ = value;
      }
    }

    /// <summary>Field number for the "appliesTo" field.</summary>
    public const int AppliesToFieldNumber = 4;
    private global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope appliesTo_ = global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope.Unknown_SettingScope;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope AppliesTo {
      get { return appliesTo_; }
      set {
        appliesTo_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 5;
    private global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus status_ = global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus.Unknown_SettingStatus;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "answer" field.</summary>
    public const int AnswerFieldNumber = 6;
    /// <summary>
    /// Unknown_Answer is the default and counts as unset for writing, sizing, hashing and merging.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.Answer answer_ = global::Alvivik.Ixrera.Gre.External.Messaging.Answer.Unknown_Answer;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.Answer Answer {
      get { return answer_; }
      set {
        answer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as AutoAnswer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(AutoAnswer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every one of the six fields must match, and then the unknown fields.
      if (PromptGrpId != other.PromptGrpId) return false;
      if (AbilityGrpId != other.AbilityGrpId) return false;
      if (CardTitleId != other.CardTitleId) return false;
      if (AppliesTo != other.AppliesTo) return false;
      if (Status != other.Status) return false;
      if (Answer != other.Answer) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default add nothing to the hash, so an all-default message with no unknown
      // fields hashes to 1.
      if (PromptGrpId != 0) hash ^= PromptGrpId.GetHashCode();
      if (AbilityGrpId != 0) hash ^= AbilityGrpId.GetHashCode();
      if (CardTitleId != 0) hash ^= CardTitleId.GetHashCode();
      if (AppliesTo != global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope.Unknown_SettingScope) hash ^= AppliesTo.GetHashCode();
      if (Status != global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus.Unknown_SettingStatus) hash ^= Status.GetHashCode();
      if (Answer != global::Alvivik.Ixrera.Gre.External.Messaging.Answer.Unknown_Answer) hash ^= Answer.GetHashCode();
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
      // Fields go out in field-number order, and only when non-default. An all-default message
      // writes zero bytes.
      if (PromptGrpId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(PromptGrpId);
      }
      if (AbilityGrpId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(AbilityGrpId);
      }
      if (CardTitleId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(CardTitleId);
      }
      if (AppliesTo != global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope.Unknown_SettingScope) {
        output.WriteRawTag(32);
        output.WriteEnum((int) AppliesTo);
      }
      if (Status != global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus.Unknown_SettingStatus) {
        // Tag 40 is field 5 (5 << 3) with the varint wire type.
        output.WriteRawTag(40);
        output.WriteEnum((int) Status);
      }
      if (Answer != global::Alvivik.Ixrera.Gre.External.Messaging.Answer.Unknown_Answer) {
        // Tag 48 is field 6 (6 << 3) with the varint wire type. Answer is written as its int
        // value.
        output.WriteRawTag(48);
        output.WriteEnum((int) Answer);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (PromptGrpId != 0) {
        // Must match InternalWriteTo field for field. Each present field adds one tag byte plus
        // its varint size, so PromptGrpId 5 with all else unset gives 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PromptGrpId);
      }
      if (AbilityGrpId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AbilityGrpId);
      }
      if (CardTitleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CardTitleId);
      }
      if (AppliesTo != global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope.Unknown_SettingScope) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AppliesTo);
      }
      if (Status != global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus.Unknown_SettingStatus) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (Answer != global::Alvivik.Ixrera.Gre.External.Messaging.Answer.Unknown_Answer) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Answer);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(AutoAnswer other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this instance. A field cannot be cleared back
      // to its default by merging.
      if (other.PromptGrpId != 0) {
        PromptGrpId = other.PromptGrpId;
      }
      if (other.AbilityGrpId != 0) {
        AbilityGrpId = other.AbilityGrpId;
      }
      if (other.CardTitleId != 0) {
        CardTitleId = other.CardTitleId;
      }
      if (other.AppliesTo != global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope.Unknown_SettingScope) {
        AppliesTo = other.AppliesTo;
      }
      if (other.Status != global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus.Unknown_SettingStatus) {
        Status = other.Status;
      }
      if (other.Answer != global::Alvivik.Ixrera.Gre.External.Messaging.Answer.Unknown_Answer) {
        Answer = other.Answer;
      }
      // Unknown data from both messages is combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads into this existing instance, so values already set survive unless the input carries
      // those fields.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input or at the current message limit, which stops the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field number with an unexpected wire type, are
            // stored as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            PromptGrpId = input.ReadUInt32();
            break;
          }
          case 16: {
            AbilityGrpId = input.ReadUInt32();
            break;
          }
          case 24: {
            CardTitleId = input.ReadUInt32();
            break;
          }
          case 32: {
            AppliesTo = (global::Alvivik.Ixrera.Gre.External.Messaging.SettingScope) input.ReadEnum();
            break;
          }
          case 40: {
            Status = (global::Alvivik.Ixrera.Gre.External.Messaging.SettingStatus) input.ReadEnum();
            break;
          }
          case 48: {
            // The cast accepts numbers outside the Answer members without complaint, so such
            // values pass through parsing and writing unchanged.
            Answer = (global::Alvivik.Ixrera.Gre.External.Messaging.Answer) input.ReadEnum();
            break;
          }
        }
      }
    }

    /// <summary>
    /// One shared parser for AutoAnswer. Static initialisation fills it before Parser is first
    /// read, even though it is declared at the end of the class.
    /// </summary>
    private static readonly pb::MessageParser<AutoAnswer> _parser = new pb::MessageParser<AutoAnswer>(() => new AutoAnswer());
  }
  #endregion

}

#endregion Designer generated code
