/*
 * Carries a request to declare attackers in the protocol buffers wire format. It holds the
 * attacker entries, has-requirements and has-restrictions flags, attack warnings, mana cost
 * entries, a second list of qualified attackers and a flag saying whether attackers can be
 * submitted. Both attackers_ and qualifiedAttackers_ hold Attacker messages. Each entry is encoded
 * with its own tag and a length prefix taken from Attacker.CalculateSize, and its body is written
 * by Attacker's InternalWriteTo. Serialising runs from WriteTo to InternalWriteTo; parsing runs
 * from Parser or MergeFrom to InternalMergeFrom, which dispatches on each tag. Default-valued
 * fields are skipped when writing, sizing, hashing and merging scalars.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DeclareAttackersReq : pb::IMessage<DeclareAttackersReq>, pb::IBufferMessage {
    /// <summary>
    /// Each parse starts from a new empty request built by this factory.
    /// </summary>
    private static readonly pb::MessageParser<DeclareAttackersReq> _parser = new pb::MessageParser<DeclareAttackersReq>(() => new DeclareAttackersReq());
    /// <summary>
    /// Holds data read under tags this class does not handle, so that writing the message back
    /// re-emits it. This stays null when there is none.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "attackers" field.</summary>
    public const int AttackersFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 (1 shifted left three bits gives 8) with wire type 2 for length-delimited
    /// messages. Each Attacker is written with this tag and its byte length.
    /// </summary>
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.Attacker> _repeated_attackers_codec
        = pb::FieldCodec.ForMessage(10, global::Alvivik.Ixrera.Gre.External.Messaging.Attacker.Parser);

    /// <summary>Field number for the "has_requirements" field.</summary>
    public const int HasRequirementsFieldNumber = 2;
    private bool hasRequirements_;

    /// <summary>Field number for the "has_restrictions" field.</summary>
    public const int HasRestrictionsFieldNumber = 3;
    private bool hasRestrictions_;

    /// <summary>Field number for the "attack_warnings" field.</summary>
    public const int AttackWarningsFieldNumber = 4;
    /// <summary>
    /// Tag 34 = field 4 × 8 + wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.AttackWarning> _repeated_attackWarnings_codec
        = pb::FieldCodec.ForMessage(34, global::Alvivik.Ixrera.Gre.External.Messaging.AttackWarning.Parser);

    /// <summary>Field number for the "mana_cost" field.</summary>
    public const int ManaCostFieldNumber = 5;
    /// <summary>
    /// Tag 42 = field 5 × 8 + wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement> _repeated_manaCost_codec
        = pb::FieldCodec.ForMessage(42, global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement.Parser);

    /// <summary>Field number for the "qualified_attackers" field.</summary>
    public const int QualifiedAttackersFieldNumber = 7;
    /// <summary>
    /// Uses the same Attacker parser as attackers_ but tag 58 (field 7 × 8 + 2). Only this tag
    /// keeps the two lists apart on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.Attacker> _repeated_qualifiedAttackers_codec
        = pb::FieldCodec.ForMessage(58, global::Alvivik.Ixrera.Gre.External.Messaging.Attacker.Parser);

    /// <summary>Field number for the "can_submit_attackers" field.</summary>
    public const int CanSubmitAttackersFieldNumber = 8;
    private bool canSubmitAttackers_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DeclareAttackersReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message among the reflection descriptor's message types. It must stay in
      // step with that list for reflection and JSON output to be correct.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[126]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The four lists are readonly and exposed without setters. Callers change their contents in
    /// place, and only the copy constructor assigns new ones.
    /// </summary>
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.Attacker> attackers_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.Attacker>();

    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.AttackWarning> attackWarnings_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.AttackWarning>();

    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement> manaCost_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement>();

    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.Attacker> qualifiedAttackers_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.Attacker>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeclareAttackersReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeclareAttackersReq(DeclareAttackersReq other) : this() {
      // Deep copy: each list is cloned, and cloning a list of messages clones its elements, so the
      // copy and the source can be edited independently.
      attackers_ = other.attackers_.Clone();
      hasRequirements_ = other.hasRequirements_;
      hasRestrictions_ = other.hasRestrictions_;
      attackWarnings_ = other.attackWarnings_.Clone();
      manaCost_ = other.manaCost_.Clone();
      qualifiedAttackers_ = other.qualifiedAttackers_.Clone();
      canSubmitAttackers_ = other.canSubmitAttackers_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeclareAttackersReq Clone() {
      // Goes through the copy constructor, so nothing mutable is shared with this instance.
      return new DeclareAttackersReq(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.Attacker> Attackers {
      // The returned list is the live storage, so adding an Attacker here changes what WriteTo
      // emits.
      get { return attackers_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRequirements {
      get { return hasRequirements_; }
      set {
        hasRequirements_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRestrictions {
      get { return hasRestrictions_; }
      set {
        hasRestrictions_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.AttackWarning> AttackWarnings {
      get { return attackWarnings_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement> ManaCost {
      get { return manaCost_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.Attacker> QualifiedAttackers {
      // Kept separate from Attackers; nothing in this class checks one list against the other.
      get { return qualifiedAttackers_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool CanSubmitAttackers {
      get { return canSubmitAttackers_; }
      set {
        canSubmitAttackers_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast turns a null argument, or one of another type, into null, which then compares
      // unequal.
      return Equals(other as DeclareAttackersReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DeclareAttackersReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element in order, so the same attackers in a different order make
      // two requests unequal. Unknown fields are compared last.
      if(!attackers_.Equals(other.attackers_)) return false;
      if (HasRequirements != other.HasRequirements) return false;
      if (HasRestrictions != other.HasRestrictions) return false;
      if(!attackWarnings_.Equals(other.attackWarnings_)) return false;
      if(!manaCost_.Equals(other.manaCost_)) return false;
      if(!qualifiedAttackers_.Equals(other.qualifiedAttackers_)) return false;
      if (CanSubmitAttackers != other.CanSubmitAttackers) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XOR of per-field hashes, starting from 1. False flags are left out, so a request with all
      // flags false mixes only the four list hashes into that starting value.
      int hash = 1;
      hash ^= attackers_.GetHashCode();
      if (HasRequirements != false) hash ^= HasRequirements.GetHashCode();
      if (HasRestrictions != false) hash ^= HasRestrictions.GetHashCode();
      hash ^= attackWarnings_.GetHashCode();
      hash ^= manaCost_.GetHashCode();
      hash ^= qualifiedAttackers_.GetHashCode();
      if (CanSubmitAttackers != false) hash ^= CanSubmitAttackers.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands a buffer-based context to InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes in field-number order: attackers (tag 10), the two flags, warnings (34), mana cost
      // (42), qualified attackers (58), the submit flag, and then unknown fields. Empty lists
      // write nothing.
      attackers_.WriteTo(ref output, _repeated_attackers_codec);
      if (HasRequirements != false) {
        // Tag 16 is field 2 with varint wire type 0. A false flag is not written, and a reader
        // then sees false as the default.
        output.WriteRawTag(16);
        output.WriteBool(HasRequirements);
      }
      if (HasRestrictions != false) {
        // Tag 24 = field 3 × 8 + wire type 0.
        output.WriteRawTag(24);
        output.WriteBool(HasRestrictions);
      }
      attackWarnings_.WriteTo(ref output, _repeated_attackWarnings_codec);
      manaCost_.WriteTo(ref output, _repeated_manaCost_codec);
      qualifiedAttackers_.WriteTo(ref output, _repeated_qualifiedAttackers_codec);
      if (CanSubmitAttackers != false) {
        // Tag 64 = field 8 × 8; it still takes one tag byte because 64 is below 128.
        output.WriteRawTag(64);
        output.WriteBool(CanSubmitAttackers);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // For each entry, a list's size counts a tag byte, a length prefix and the element's bytes.
      // One Attacker of 3 bytes adds 1 + 1 + 3 = 5.
      size += attackers_.CalculateSize(_repeated_attackers_codec);
      if (HasRequirements != false) {
        // One tag byte plus one byte for true. A false flag adds nothing, matching the write path.
        size += 1 + 1;
      }
      if (HasRestrictions != false) {
        size += 1 + 1;
      }
      size += attackWarnings_.CalculateSize(_repeated_attackWarnings_codec);
      size += manaCost_.CalculateSize(_repeated_manaCost_codec);
      size += qualifiedAttackers_.CalculateSize(_repeated_qualifiedAttackers_codec);
      if (CanSubmitAttackers != false) {
        size += 1 + 1;
      }
      // Counts the unknown fields that InternalWriteTo re-emits at the end.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DeclareAttackersReq other) {
      // Merging null leaves this request unchanged.
      if (other == null) {
        return;
      }
      // Entries from other are appended after the existing ones with no deduplication, so an
      // attacker present in both lists ends up twice.
      attackers_.Add(other.attackers_);
      // A flag merges only when it is true in other, so a merge can turn a flag on but never off.
      if (other.HasRequirements != false) {
        HasRequirements = other.HasRequirements;
      }
      if (other.HasRestrictions != false) {
        HasRestrictions = other.HasRestrictions;
      }
      attackWarnings_.Add(other.attackWarnings_);
      manaCost_.Add(other.manaCost_);
      qualifiedAttackers_.Add(other.qualifiedAttackers_);
      if (other.CanSubmitAttackers != false) {
        CanSubmitAttackers = other.CanSubmitAttackers;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom below over the stream's buffer.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A tag of 0 marks the end of the input and ends the loop. Fields may arrive in any order
      // and more than once.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unhandled tags are kept in the unknown field set rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of tag 10 reads one length-delimited Attacker through
            // Attacker.Parser and appends it.
            attackers_.AddEntriesFrom(ref input, _repeated_attackers_codec);
            break;
          }
          case 16: {
            // A repeated occurrence overwrites the flag, so the last value read wins.
            HasRequirements = input.ReadBool();
            break;
          }
          case 24: {
            HasRestrictions = input.ReadBool();
            break;
          }
          case 34: {
            attackWarnings_.AddEntriesFrom(ref input, _repeated_attackWarnings_codec);
            break;
          }
          case 42: {
            manaCost_.AddEntriesFrom(ref input, _repeated_manaCost_codec);
            break;
          }
          case 58: {
            // Qualified attackers differ from attackers_ only by their tag, 58 instead of 10.
            qualifiedAttackers_.AddEntriesFrom(ref input, _repeated_qualifiedAttackers_codec);
            break;
          }
          case 64: {
            // Tag 64 sets the submit flag. As with the other flags, a later occurrence overwrites
            // an earlier one.
            CanSubmitAttackers = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
