/*
 * Holds one attacker entry in the protocol buffers wire format: an instance id, a list of damage
 * recipients the attacker may choose from, the recipient selected, an alternative group id and a
 * must-attack flag. Outgoing data passes from WriteTo to the buffer writer, which calls
 * InternalWriteTo. Incoming data arrives through Parser or MergeFrom, which drive
 * InternalMergeFrom one tag at a time. CalculateSize must count exactly the bytes InternalWriteTo
 * emits, because DeclareAttackersReq length-prefixes each Attacker it embeds. Fields at their
 * default value are not written, counted, hashed or merged, so on the wire a zero id and an unset
 * id look the same.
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
  public sealed partial class Attacker : pb::IMessage<Attacker>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser. Its factory gives each parse a fresh empty instance, which InternalMergeFrom
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<Attacker> _parser = new pb::MessageParser<Attacker>(() => new Attacker());
    /// <summary>
    /// Fields read with a tag this class does not recognise are kept here, so they survive a
    /// parse-and-write round trip. This stays null until the first such field arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "attacker_instance_id" field.</summary>
    public const int AttackerInstanceIdFieldNumber = 1;
    private uint attackerInstanceId_;

    /// <summary>Field number for the "legal_damage_recipients" field.</summary>
    public const int LegalDamageRecipientsFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 as length-delimited messages: tag 18 is field number 2 shifted left three
    /// bits (16) plus wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.DamageRecipient> _repeated_legalDamageRecipients_codec
        = pb::FieldCodec.ForMessage(18, global::Alvivik.Ixrera.Gre.External.Messaging.DamageRecipient.Parser);

    /// <summary>Field number for the "selected_damage_recipient" field.</summary>
    public const int SelectedDamageRecipientFieldNumber = 3;
    /// <summary>
    /// Null means not set, and writing and sizing then skip it. An empty DamageRecipient is
    /// different: it is still written, as its tag and a zero length.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.DamageRecipient selectedDamageRecipient_;

    /// <summary>Field number for the "alternative_grp_id" field.</summary>
    public const int AlternativeGrpIdFieldNumber = 4;
    private uint alternativeGrpId_;

    /// <summary>Field number for the "must_attack" field.</summary>
    public const int MustAttackFieldNumber = 6;
    private bool mustAttack_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Attacker> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the message types of the shared reflection descriptor. It has to match this
      // message's position there, or reflection and diagnostic JSON would describe the wrong type.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[127]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Readonly and never null, so callers change the list in place and there is no setter; only
    /// the copy constructor assigns a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.DamageRecipient> legalDamageRecipients_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.DamageRecipient>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Attacker() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Attacker(Attacker other) : this() {
      // Deep copy: scalars are copied, while the recipient list and the selected recipient are
      // cloned, so edits to the copy do not reach the source. A null selection stays null.
      attackerInstanceId_ = other.attackerInstanceId_;
      legalDamageRecipients_ = other.legalDamageRecipients_.Clone();
      selectedDamageRecipient_ = other.selectedDamageRecipient_ != null ? other.selectedDamageRecipient_.Clone() : null;
      alternativeGrpId_ = other.alternativeGrpId_;
      mustAttack_ = other.mustAttack_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Attacker Clone() {
      // Delegates to the copy constructor, so the result shares no mutable list or sub-message
      // with this instance.
      return new Attacker(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AttackerInstanceId {
      get { return attackerInstanceId_; }
      set {
        attackerInstanceId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.DamageRecipient> LegalDamageRecipients {
      // Callers add or remove recipients through the returned list itself.
      get { return legalDamageRecipients_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.DamageRecipient SelectedDamageRecipient {
      get { return selectedDamageRecipient_; }
      set {
        selectedDamageRecipient_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AlternativeGrpId {
      get { return alternativeGrpId_; }
      set {
        alternativeGrpId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool MustAttack {
      get { return mustAttack_; }
      set {
        mustAttack_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null argument or one that is not an Attacker becomes null through the as-cast and so
      // compares unequal.
      return Equals(other as Attacker);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Attacker other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field and stops at the first difference. The list comparison is
      // element-wise and order-sensitive. Unknown fields count too, so two messages that differ
      // only in unrecognised data are unequal.
      if (AttackerInstanceId != other.AttackerInstanceId) return false;
      if(!legalDamageRecipients_.Equals(other.legalDamageRecipients_)) return false;
      if (!object.Equals(SelectedDamageRecipient, other.SelectedDamageRecipient)) return false;
      if (AlternativeGrpId != other.AlternativeGrpId) return false;
      if (MustAttack != other.MustAttack) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Combines per-field hashes with XOR, starting from 1. Default scalars are left out,
      // matching how they are treated as unset; for example, an instance id of 0 adds nothing.
      int hash = 1;
      if (AttackerInstanceId != 0) hash ^= AttackerInstanceId.GetHashCode();
      hash ^= legalDamageRecipients_.GetHashCode();
      if (selectedDamageRecipient_ != null) hash ^= SelectedDamageRecipient.GetHashCode();
      if (AlternativeGrpId != 0) hash ^= AlternativeGrpId.GetHashCode();
      if (MustAttack != false) hash ^= MustAttack.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON for debugging; the debugger display on the class shows this
      // text too.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below with a buffer-based context.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order, each as its tag and then its value. Tag 8 is
      // field 1 with varint wire type 0, and an id of 0 is omitted entirely.
      if (AttackerInstanceId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(AttackerInstanceId);
      }
      // Writes each recipient with tag 18 and a length prefix. An empty list writes nothing.
      legalDamageRecipients_.WriteTo(ref output, _repeated_legalDamageRecipients_codec);
      if (selectedDamageRecipient_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(SelectedDamageRecipient);
      }
      if (AlternativeGrpId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(AlternativeGrpId);
      }
      if (MustAttack != false) {
        // Tag 48 is field 6 shifted left three bits with wire type 0. Only true is written, as a
        // single byte.
        output.WriteRawTag(48);
        output.WriteBool(MustAttack);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, re-emitting whatever was read but not understood.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (AttackerInstanceId != 0) {
        // One byte for the tag, since every tag here is below 128, plus the varint length of the
        // value. An id of 300 needs two varint bytes, giving 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AttackerInstanceId);
      }
      size += legalDamageRecipients_.CalculateSize(_repeated_legalDamageRecipients_codec);
      if (selectedDamageRecipient_ != null) {
        // ComputeMessageSize adds the length prefix to the nested message's own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelectedDamageRecipient);
      }
      if (AlternativeGrpId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AlternativeGrpId);
      }
      if (MustAttack != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Attacker other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Scalars are copied only when they are non-default in other, so a merge can set a value but
      // can never reset it to 0 or false.
      if (other.AttackerInstanceId != 0) {
        AttackerInstanceId = other.AttackerInstanceId;
      }
      // Lists are appended, not replaced: merging a message with 3 recipients into one with 2
      // leaves 5.
      legalDamageRecipients_.Add(other.legalDamageRecipients_);
      if (other.selectedDamageRecipient_ != null) {
        // The selected recipient is merged into the existing one field by field rather than
        // swapped. When none is set, an empty instance is created first.
        if (selectedDamageRecipient_ == null) {
          SelectedDamageRecipient = new global::Alvivik.Ixrera.Gre.External.Messaging.DamageRecipient();
        }
        SelectedDamageRecipient.MergeFrom(other.SelectedDamageRecipient);
      }
      if (other.AlternativeGrpId != 0) {
        AlternativeGrpId = other.AlternativeGrpId;
      }
      if (other.MustAttack != false) {
        MustAttack = other.MustAttack;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field seen twice is
      // handled again, so the last scalar wins and lists grow.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are stored instead of discarded, including a known field number
            // sent with an unexpected wire type, since that produces a different tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            AttackerInstanceId = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 reads one length-delimited recipient and appends it.
            legalDamageRecipients_.AddEntriesFrom(ref input, _repeated_legalDamageRecipients_codec);
            break;
          }
          case 26: {
            // As in MergeFrom, a selection that is already present is merged into rather than
            // replaced.
            if (selectedDamageRecipient_ == null) {
              SelectedDamageRecipient = new global::Alvivik.Ixrera.Gre.External.Messaging.DamageRecipient();
            }
            input.ReadMessage(SelectedDamageRecipient);
            break;
          }
          case 32: {
            AlternativeGrpId = input.ReadUInt32();
            break;
          }
          case 48: {
            MustAttack = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
