/*
 * Defines one request message for the protobuf wire format: a set of scalar identifiers and a
 * flag, an optional Prompt, a repeated list of ManaRequirement entries, an optional
 * AutoTapSolution, and a "message" oneof that holds at most one of four nested request types.
 * Reading goes through Parser or MergeFrom(CodedInputStream), which the library routes to
 * InternalMergeFrom. That method walks tags and fills the same fields that InternalWriteTo later
 * emits in field-number order. CalculateSize mirrors InternalWriteTo byte for byte. The oneof
 * shares one object slot, message_, with a case marker, messageCase_, and every accessor, Equals,
 * GetHashCode and both merge paths consult that marker before touching the slot.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  #region Messages
  /// <summary>
  /// Mutable, sealed message type. Scalar fields at their default value (zero, false or Unknown)
  /// count as unset, so they are never written and never overwrite existing values on merge.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class CastingTimeOptionReq : pb::IMessage<CastingTimeOptionReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory makes an empty instance for each parse. The parser then merges
    /// the input into that instance, so parsed results start from all-default fields.
    /// </summary>
    private static readonly pb::MessageParser<CastingTimeOptionReq> _parser = new pb::MessageParser<CastingTimeOptionReq>(() => new CastingTimeOptionReq());
    /// <summary>
    /// Stays null until a tag that this type does not recognise is read or merged in. Such fields
    /// are kept here and written back out after the known fields, so they survive a read/write
    /// round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CastingTimeOptionReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by position in the reflection class's message list. The
      // index must match this message's place in that list, or reflection and JSON formatting
      // would describe the wrong type.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[118]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that forwards to the static Descriptor, so generic IMessage code
      // reaches the same descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CastingTimeOptionReq() {
    }

    /// <summary>
    /// Deep copy. Scalars and the enum are copied by value, while nested messages and the list are
    /// cloned, so editing the copy never changes the source. Prompt and AutoTapSolution stay null
    /// when the source has none.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CastingTimeOptionReq(CastingTimeOptionReq other) : this() {
      ctoId_ = other.ctoId_;
      castingTimeOptionType_ = other.castingTimeOptionType_;
      affectedId_ = other.affectedId_;
      affectorId_ = other.affectorId_;
      grpId_ = other.grpId_;
      playerIdToPrompt_ = other.playerIdToPrompt_;
      isRequired_ = other.isRequired_;
      prompt_ = other.prompt_ != null ? other.prompt_.Clone() : null;
      manaCost_ = other.manaCost_.Clone();
      autoTapSolution_ = other.autoTapSolution_ != null ? other.autoTapSolution_.Clone() : null;
      // Only the one active oneof member is cloned. Assigning it through its property also sets
      // messageCase_. When the source case is None, nothing is assigned and the copy keeps None.
      switch (other.MessageCase) {
        case MessageOneofCase.NumericInputReq:
          NumericInputReq = other.NumericInputReq.Clone();
          break;
        case MessageOneofCase.SelectManaTypeReq:
          SelectManaTypeReq = other.SelectManaTypeReq.Clone();
          break;
        case MessageOneofCase.ModalReq:
          ModalReq = other.ModalReq.Clone();
          break;
        case MessageOneofCase.SelectNReq:
          SelectNReq = other.SelectNReq.Clone();
          break;
      }

      // Unknown fields are cloned too. A null set in the source stays null here.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CastingTimeOptionReq Clone() {
      // Returns an independent deep copy built by the copy constructor.
      return new CastingTimeOptionReq(this);
    }

    /// <summary>Field number for the "ctoId" field.</summary>
    public const int CtoIdFieldNumber = 1;
    /// <summary>
    /// Zero means unset: InternalWriteTo skips it and MergeFrom will not copy a zero over an
    /// existing value.
    /// </summary>
    private uint ctoId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CtoId {
      get { return ctoId_; }
      set {
        ctoId_ = value;
      }
    }

    /// <summary>Field number for the "castingTimeOptionType" field.</summary>
    public const int CastingTimeOptionTypeFieldNumber = 2;
    /// <summary>
    /// Starts at Unknown, which acts as the unset value. It is skipped on write and in GetHashCode,
    /// and is not copied over an existing value by MergeFrom.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.CastingTimeOptionType castingTimeOptionType_ = global::Alvivik.Ixrera.Gre.External.Messaging.CastingTimeOptionType.Unknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.CastingTimeOptionType CastingTimeOptionType {
      get { return castingTimeOptionType_; }
      set {
        castingTimeOptionType_ = value;
      }
    }

    /// <summary>Field number for the "affectedId" field.</summary>
    public const int AffectedIdFieldNumber = 3;
    private uint affectedId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AffectedId {
      get { return affectedId_; }
      set {
        affectedId_ = value;
      }
    }

    /// <summary>Field number for the "affectorId" field.</summary>
    public const int AffectorIdFieldNumber = 4;
    private uint affectorId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AffectorId {
      get { return affectorId_; }
      set {
        affectorId_ = value;
      }
    }

    /// <summary>Field number for the "grpId" field.</summary>
    public const int GrpIdFieldNumber = 5;
    private uint grpId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GrpId {
      get { return grpId_; }
      set {
        grpId_ = value;
      }
    }

    /// <summary>Field number for the "playerIdToPrompt" field.</summary>
    public const int PlayerIdToPromptFieldNumber = 6;
    private uint playerIdToPrompt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PlayerIdToPrompt {
      get { return playerIdToPrompt_; }
      set {
        playerIdToPrompt_ = value;
      }
    }

    /// <summary>Field number for the "isRequired" field.</summary>
    public const int IsRequiredFieldNumber = 7;
    /// <summary>
    /// False is the unset value. Only true is ever written to the wire.
    /// </summary>
    private bool isRequired_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsRequired {
      get { return isRequired_; }
      set {
        isRequired_ = value;
      }
    }

    /// <summary>Field number for the "prompt" field.</summary>
    public const int PromptFieldNumber = 8;
    /// <summary>
    /// Null means the field is absent. It is then left out of the output, the size and the hash.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.Prompt prompt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.Prompt Prompt {
      get { return prompt_; }
      set {
        prompt_ = value;
      }
    }

    /// <summary>Field number for the "numericInputReq" field.</summary>
    public const int NumericInputReqFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.NumericInputReq NumericInputReq {
      // Returns null unless the oneof currently holds this type. Reading it after another member
      // was set gives null rather than a cast failure.
      get { return messageCase_ == MessageOneofCase.NumericInputReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.NumericInputReq) message_ : null; }
      set {
        message_ = value;
        // Assigning a value replaces whatever oneof member was held before. Assigning null clears
        // the whole oneof to None, even if a different member had been active.
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.NumericInputReq;
      }
    }

    /// <summary>Field number for the "selectManaTypeReq" field.</summary>
    public const int SelectManaTypeReqFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SelectManaTypeReq SelectManaTypeReq {
      // Same pattern as NumericInputReq: the getter checks messageCase_ before casting the shared
      // slot.
      get { return messageCase_ == MessageOneofCase.SelectManaTypeReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.SelectManaTypeReq) message_ : null; }
      set {
        message_ = value;
        // A non-null value switches the case to SelectManaTypeReq. Null resets the case to None.
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.SelectManaTypeReq;
      }
    }

    /// <summary>Field number for the "modalReq" field.</summary>
    public const int ModalReqFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.ModalReq ModalReq {
      // Returns the held value only when the case is ModalReq, otherwise null.
      get { return messageCase_ == MessageOneofCase.ModalReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.ModalReq) message_ : null; }
      set {
        message_ = value;
        // Setting this member evicts any other oneof member from the shared slot.
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ModalReq;
      }
    }

    /// <summary>Field number for the "selectNReq" field.</summary>
    public const int SelectNReqFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SelectNReq SelectNReq {
      // Returns the held value only when the case is SelectNReq, otherwise null.
      get { return messageCase_ == MessageOneofCase.SelectNReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.SelectNReq) message_ : null; }
      set {
        message_ = value;
        // Setting null clears the oneof. Setting a value makes SelectNReq the only active member.
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.SelectNReq;
      }
    }

    /// <summary>Field number for the "manaCost" field.</summary>
    public const int ManaCostFieldNumber = 13;
    /// <summary>
    /// Codec for list entries. Tag 106 is field 13 shifted left by three (104) plus wire type 2,
    /// length-delimited, which is how each ManaRequirement is framed.
    /// </summary>
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement> _repeated_manaCost_codec
        = pb::FieldCodec.ForMessage(106, global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement.Parser);
    /// <summary>
    /// Readonly and never null. There is no setter, so callers edit the list in place, and merge
    /// and parse append to it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement> manaCost_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement> ManaCost {
      get { return manaCost_; }
    }

    /// <summary>Field number for the "autoTapSolution" field.</summary>
    public const int AutoTapSolutionFieldNumber = 15;
    /// <summary>
    /// Optional nested message. Null means absent, and the merge and parse paths create it on
    /// demand.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.AutoTapSolution autoTapSolution_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.AutoTapSolution AutoTapSolution {
      get { return autoTapSolution_; }
      set {
        autoTapSolution_ = value;
      }
    }

    /// <summary>
    /// Single storage slot shared by all four oneof members. Its real type is given only by
    /// messageCase_, so the two are always updated together.
    /// </summary>
    private object message_;
    /// <summary>Enum of possible cases for the "message" oneof.</summary>
    public enum MessageOneofCase {
      /// <summary>
      /// Case values equal the field numbers of their members (9 to 12). None marks an empty oneof.
      /// </summary>
      None = 0,
      NumericInputReq = 9,
      SelectManaTypeReq = 10,
      ModalReq = 11,
      SelectNReq = 12,
    }
    /// <summary>
    /// Tracks which oneof member message_ holds. It starts as None, so an empty message has no
    /// active member.
    /// </summary>
    private MessageOneofCase messageCase_ = MessageOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MessageOneofCase MessageCase {
      get { return messageCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMessage() {
      // Resets both the case and the slot, so the released member is no longer referenced.
      messageCase_ = MessageOneofCase.None;
      message_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The cast yields null for other types, and the typed overload then returns false.
      return Equals(other as CastingTimeOptionReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CastingTimeOptionReq other) {
      // A null argument is never equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-circuits to true without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CtoId != other.CtoId) return false;
      if (CastingTimeOptionType != other.CastingTimeOptionType) return false;
      if (AffectedId != other.AffectedId) return false;
      if (AffectorId != other.AffectorId) return false;
      if (GrpId != other.GrpId) return false;
      if (PlayerIdToPrompt != other.PlayerIdToPrompt) return false;
      if (IsRequired != other.IsRequired) return false;
      // object.Equals handles null on either side, so two absent prompts compare equal, and
      // present ones use the nested type's own Equals.
      if (!object.Equals(Prompt, other.Prompt)) return false;
      // The oneof getters return null for inactive members, so these four checks compare only the
      // active member. The later MessageCase check still separates an empty oneof from one whose
      // member is set but default.
      if (!object.Equals(NumericInputReq, other.NumericInputReq)) return false;
      if (!object.Equals(SelectManaTypeReq, other.SelectManaTypeReq)) return false;
      if (!object.Equals(ModalReq, other.ModalReq)) return false;
      if (!object.Equals(SelectNReq, other.SelectNReq)) return false;
      // RepeatedField equality compares element by element in order, so the same entries in a
      // different order are unequal.
      if(!manaCost_.Equals(other.manaCost_)) return false;
      if (!object.Equals(AutoTapSolution, other.AutoTapSolution)) return false;
      if (MessageCase != other.MessageCase) return false;
      // Static object.Equals treats two null unknown-field sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Combines fields by XOR. Defaults are skipped, matching how they are treated as unset, so
      // equal messages give equal hashes.
      int hash = 1;
      if (CtoId != 0) hash ^= CtoId.GetHashCode();
      if (CastingTimeOptionType != global::Alvivik.Ixrera.Gre.External.Messaging.CastingTimeOptionType.Unknown) hash ^= CastingTimeOptionType.GetHashCode();
      if (AffectedId != 0) hash ^= AffectedId.GetHashCode();
      if (AffectorId != 0) hash ^= AffectorId.GetHashCode();
      if (GrpId != 0) hash ^= GrpId.GetHashCode();
      if (PlayerIdToPrompt != 0) hash ^= PlayerIdToPrompt.GetHashCode();
      if (IsRequired != false) hash ^= IsRequired.GetHashCode();
      if (prompt_ != null) hash ^= Prompt.GetHashCode();
      // Only the active oneof member is hashed. Its getter is non-null because the case check
      // comes first.
      if (messageCase_ == MessageOneofCase.NumericInputReq) hash ^= NumericInputReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.SelectManaTypeReq) hash ^= SelectManaTypeReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.ModalReq) hash ^= ModalReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.SelectNReq) hash ^= SelectNReq.GetHashCode();
      // The list always contributes, even when empty, since manaCost_ is never null.
      hash ^= manaCost_.GetHashCode();
      if (autoTapSolution_ != null) hash ^= AutoTapSolution.GetHashCode();
      // Mixing in the case number separates messages whose only difference is which oneof member
      // is active.
      hash ^= (int) messageCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces the library's JSON-style diagnostic text, meant for logs and debugging rather
      // than as a stable format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the library, which calls InternalWriteTo through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each raw tag is field number times eight plus wire type. For example, 8 is field 1 as a
      // varint (1*8+0) and 16 is field 2 (2*8+0). Fields are emitted in ascending number order.
      if (CtoId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(CtoId);
      }
      if (CastingTimeOptionType != global::Alvivik.Ixrera.Gre.External.Messaging.CastingTimeOptionType.Unknown) {
        output.WriteRawTag(16);
        output.WriteEnum((int) CastingTimeOptionType);
      }
      if (AffectedId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(AffectedId);
      }
      if (AffectorId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(AffectorId);
      }
      if (GrpId != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(GrpId);
      }
      if (PlayerIdToPrompt != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(PlayerIdToPrompt);
      }
      // Tag 56 is field 7 as a varint, written only when true.
      if (IsRequired != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsRequired);
      }
      // Tag 66 is field 8 with wire type 2 (8*8+2). WriteMessage writes a length prefix followed
      // by the nested bytes.
      if (prompt_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Prompt);
      }
      // Only the active oneof member is written, using tags 74, 82, 90 and 98 (fields 9 to 12,
      // each times eight plus 2). At most one of these four blocks runs.
      if (messageCase_ == MessageOneofCase.NumericInputReq) {
        output.WriteRawTag(74);
        output.WriteMessage(NumericInputReq);
      }
      if (messageCase_ == MessageOneofCase.SelectManaTypeReq) {
        output.WriteRawTag(82);
        output.WriteMessage(SelectManaTypeReq);
      }
      if (messageCase_ == MessageOneofCase.ModalReq) {
        output.WriteRawTag(90);
        output.WriteMessage(ModalReq);
      }
      if (messageCase_ == MessageOneofCase.SelectNReq) {
        output.WriteRawTag(98);
        output.WriteMessage(SelectNReq);
      }
      // Writes each ManaRequirement with its own tag 106 and length prefix. An empty list writes
      // nothing.
      manaCost_.WriteTo(ref output, _repeated_manaCost_codec);
      if (autoTapSolution_ != null) {
        // Tag 122 is field 15 with wire type 2 (15*8+2).
        output.WriteRawTag(122);
        output.WriteMessage(AutoTapSolution);
      }
      // Unknown fields go last, after every known field, so they round-trip unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must add exactly the bytes that InternalWriteTo emits. Every tag here is one byte because
      // each field number is below 16, hence the constant 1 added for each present field.
      int size = 0;
      if (CtoId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CtoId);
      }
      if (CastingTimeOptionType != global::Alvivik.Ixrera.Gre.External.Messaging.CastingTimeOptionType.Unknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CastingTimeOptionType);
      }
      if (AffectedId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AffectedId);
      }
      if (AffectorId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AffectorId);
      }
      if (GrpId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GrpId);
      }
      if (PlayerIdToPrompt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerIdToPrompt);
      }
      if (IsRequired != false) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      if (prompt_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Prompt);
      }
      if (messageCase_ == MessageOneofCase.NumericInputReq) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NumericInputReq);
      }
      if (messageCase_ == MessageOneofCase.SelectManaTypeReq) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelectManaTypeReq);
      }
      if (messageCase_ == MessageOneofCase.ModalReq) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ModalReq);
      }
      if (messageCase_ == MessageOneofCase.SelectNReq) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelectNReq);
      }
      // The codec adds tag and length bytes for each list entry, and gives 0 for an empty list.
      size += manaCost_.CalculateSize(_repeated_manaCost_codec);
      if (autoTapSolution_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AutoTapSolution);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Folds another message into this one, field by field. Set scalars overwrite, nested messages
    /// merge recursively, and the list is appended.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CastingTimeOptionReq other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // A zero in other is treated as unset, so merging cannot reset a non-zero CtoId back to
      // zero.
      if (other.CtoId != 0) {
        CtoId = other.CtoId;
      }
      if (other.CastingTimeOptionType != global::Alvivik.Ixrera.Gre.External.Messaging.CastingTimeOptionType.Unknown) {
        CastingTimeOptionType = other.CastingTimeOptionType;
      }
      if (other.AffectedId != 0) {
        AffectedId = other.AffectedId;
      }
      if (other.AffectorId != 0) {
        AffectorId = other.AffectorId;
      }
      if (other.GrpId != 0) {
        GrpId = other.GrpId;
      }
      if (other.PlayerIdToPrompt != 0) {
        PlayerIdToPrompt = other.PlayerIdToPrompt;
      }
      if (other.IsRequired != false) {
        IsRequired = other.IsRequired;
      }
      // A missing local Prompt is created first, so other's fields merge into a fresh instance
      // instead of the two messages sharing one object.
      if (other.prompt_ != null) {
        if (prompt_ == null) {
          Prompt = new global::Alvivik.Ixrera.Gre.External.Messaging.Prompt();
        }
        Prompt.MergeFrom(other.Prompt);
      }
      // Appends other's entries after the existing ones. Duplicates are kept, and nothing is
      // replaced.
      manaCost_.Add(other.manaCost_);
      if (other.autoTapSolution_ != null) {
        if (autoTapSolution_ == null) {
          AutoTapSolution = new global::Alvivik.Ixrera.Gre.External.Messaging.AutoTapSolution();
        }
        AutoTapSolution.MergeFrom(other.AutoTapSolution);
      }
      // If other holds a different oneof member than this one, the getter below returns null. A
      // new instance is then created, and setting it discards this message's previous member. If
      // both hold the same member, the two are merged.
      switch (other.MessageCase) {
        case MessageOneofCase.NumericInputReq:
          if (NumericInputReq == null) {
            NumericInputReq = new global::Alvivik.Ixrera.Gre.External.Messaging.NumericInputReq();
          }
          NumericInputReq.MergeFrom(other.NumericInputReq);
          break;
        case MessageOneofCase.SelectManaTypeReq:
          if (SelectManaTypeReq == null) {
            SelectManaTypeReq = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectManaTypeReq();
          }
          SelectManaTypeReq.MergeFrom(other.SelectManaTypeReq);
          break;
        case MessageOneofCase.ModalReq:
          if (ModalReq == null) {
            ModalReq = new global::Alvivik.Ixrera.Gre.External.Messaging.ModalReq();
          }
          ModalReq.MergeFrom(other.ModalReq);
          break;
        case MessageOneofCase.SelectNReq:
          if (SelectNReq == null) {
            SelectNReq = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectNReq();
          }
          SelectNReq.MergeFrom(other.SelectNReq);
          break;
      }

      // Combines both unknown-field sets. The result may stay null when both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library routes this to InternalMergeFrom via IBufferMessage. Fields already set are
      // merged into, not cleared first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not handled below, including a known field sent with an unexpected wire
            // type, is stored as an unknown field rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            CtoId = input.ReadUInt32();
            break;
          }
          case 16: {
            // The raw number is cast without a range check, so values not named in
            // CastingTimeOptionType are still kept as numbers.
            CastingTimeOptionType = (global::Alvivik.Ixrera.Gre.External.Messaging.CastingTimeOptionType) input.ReadEnum();
            break;
          }
          case 24: {
            AffectedId = input.ReadUInt32();
            break;
          }
          case 32: {
            AffectorId = input.ReadUInt32();
            break;
          }
          case 40: {
            GrpId = input.ReadUInt32();
            break;
          }
          case 48: {
            PlayerIdToPrompt = input.ReadUInt32();
            break;
          }
          case 56: {
            IsRequired = input.ReadBool();
            break;
          }
          case 66: {
            // The existing Prompt is reused, so when field 8 appears more than once the
            // occurrences merge into one message.
            if (prompt_ == null) {
              Prompt = new global::Alvivik.Ixrera.Gre.External.Messaging.Prompt();
            }
            input.ReadMessage(Prompt);
            break;
          }
          case 74: {
            // Builds a fresh instance and, if this oneof member is already active, seeds it with
            // the current value. This way repeated occurrences merge, while an occurrence after a
            // different member replaces that member.
            global::Alvivik.Ixrera.Gre.External.Messaging.NumericInputReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.NumericInputReq();
            if (messageCase_ == MessageOneofCase.NumericInputReq) {
              subBuilder.MergeFrom(NumericInputReq);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the property also sets messageCase_ to NumericInputReq.
            NumericInputReq = subBuilder;
            break;
          }
          case 82: {
            global::Alvivik.Ixrera.Gre.External.Messaging.SelectManaTypeReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectManaTypeReq();
            if (messageCase_ == MessageOneofCase.SelectManaTypeReq) {
              subBuilder.MergeFrom(SelectManaTypeReq);
            }
            input.ReadMessage(subBuilder);
            // Assigning sets the case to SelectManaTypeReq and replaces any other member.
            SelectManaTypeReq = subBuilder;
            break;
          }
          case 90: {
            global::Alvivik.Ixrera.Gre.External.Messaging.ModalReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.ModalReq();
            if (messageCase_ == MessageOneofCase.ModalReq) {
              subBuilder.MergeFrom(ModalReq);
            }
            input.ReadMessage(subBuilder);
            // Assigning sets the case to ModalReq and replaces any other member.
            ModalReq = subBuilder;
            break;
          }
          case 98: {
            global::Alvivik.Ixrera.Gre.External.Messaging.SelectNReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectNReq();
            if (messageCase_ == MessageOneofCase.SelectNReq) {
              subBuilder.MergeFrom(SelectNReq);
            }
            input.ReadMessage(subBuilder);
            // Assigning sets the case to SelectNReq and replaces any other member.
            SelectNReq = subBuilder;
            break;
          }
          case 106: {
            // Reads one length-delimited ManaRequirement for this tag and appends it. Repeated
            // tags build up the list in input order.
            manaCost_.AddEntriesFrom(ref input, _repeated_manaCost_codec);
            break;
          }
          case 122: {
            // As with Prompt, an existing AutoTapSolution is reused so that repeated occurrences
            // merge.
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

  #endregion

}
