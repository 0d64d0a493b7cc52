/*
 * Defines ReplacementEffect, a protobuf message of six unsigned integer fields with field numbers
 * 1, 2 and 4 through 7. Parser and MergeFrom(CodedInputStream) both fill an instance through
 * InternalMergeFrom, and WriteTo serialises through InternalWriteTo, writing fields in ascending
 * field-number order. CalculateSize mirrors InternalWriteTo field by field, and
 * MergeFrom(ReplacementEffect) copies only nonzero values. Zero means unset everywhere: such
 * fields are neither written nor hashed, and they cannot overwrite a value during a merge. Tags
 * that match none of the six fields end up in _unknownFields and are written back after them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

    #region Messages
  public sealed class ReplacementEffect : pb::IMessage<ReplacementEffect>, pb::IBufferMessage {
    /// <summary>
    /// The factory yields an empty instance for each parse, so absent fields read back as 0.
    /// </summary>
    private static readonly pb::MessageParser<ReplacementEffect> _parser = new pb::MessageParser<ReplacementEffect>(() => new ReplacementEffect());
    /// <summary>
    /// Holds tags read without a matching case; null until the first one arrives or a merge brings
    /// some in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<ReplacementEffect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Resolved by position in the shared reflection descriptor's message list, so the index has
      // to track this message's place there.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[167]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ReplacementEffect() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ReplacementEffect(ReplacementEffect other) : this() {
      // Each of the six fields is a uint copied by value, so the copy and the original can be
      // changed independently.
      objectInstance_ = other.objectInstance_;
      uniqueAbilityId_ = other.uniqueAbilityId_;
      abilityGrpId_ = other.abilityGrpId_;
      affectedObject_ = other.affectedObject_;
      replacementEffectId_ = other.replacementEffectId_;
      conferringObjectZcid_ = other.conferringObjectZcid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ReplacementEffect Clone() {
      return new ReplacementEffect(this);
    }

    /// <summary>Field number for the "ObjectInstance" field.</summary>
    public const int ObjectInstanceFieldNumber = 1;
    /// <summary>
    /// Zero is treated as unset, so an id of 0 cannot be sent: InternalWriteTo skips it, and the
    /// receiver reads the default 0 back.
    /// </summary>
    private uint objectInstance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint ObjectInstance {
      get { return objectInstance_; }
      set {
        objectInstance_ = value;
      }
    }

    /// <summary>Field number for the "UniqueAbilityId" field.</summary>
    public const int UniqueAbilityIdFieldNumber = 2;
    /// <summary>
    /// Like every field here, it is written only when nonzero and is read back by a direct
    /// assignment in InternalMergeFrom.
    /// </summary>
    private uint uniqueAbilityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint UniqueAbilityId {
      get { return uniqueAbilityId_; }
      set {
        uniqueAbilityId_ = value;
      }
    }

    /// <summary>Field number for the "AbilityGrpId" field.</summary>
    public const int AbilityGrpIdFieldNumber = 4;
    /// <summary>
    /// Field number 4 gives wire tag (4 &lt;&lt; 3) | 0 = 32, which InternalWriteTo writes and
    /// InternalMergeFrom matches.
    /// </summary>
    private uint abilityGrpId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint AbilityGrpId {
      get { return abilityGrpId_; }
      set {
        abilityGrpId_ = value;
      }
    }

    /// <summary>Field number for the "AffectedObject" field.</summary>
    public const int AffectedObjectFieldNumber = 5;
    /// <summary>
    /// Field number 5 gives tag 40; the wire tag is always the field number times 8 for these
    /// varint fields.
    /// </summary>
    private uint affectedObject_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint AffectedObject {
      get { return affectedObject_; }
      set {
        affectedObject_ = value;
      }
    }

    /// <summary>Field number for the "ReplacementEffectId" field.</summary>
    public const int ReplacementEffectIdFieldNumber = 6;
    /// <summary>
    /// Field number 6, tag 48.
    /// </summary>
    private uint replacementEffectId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint ReplacementEffectId {
      get { return replacementEffectId_; }
      set {
        replacementEffectId_ = value;
      }
    }

    /// <summary>Field number for the "ConferringObjectZcid" field.</summary>
    public const int ConferringObjectZcidFieldNumber = 7;
    /// <summary>
    /// Field number 7, tag 56, the highest tag this class writes or recognises.
    /// </summary>
    private uint conferringObjectZcid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint ConferringObjectZcid {
      get { return conferringObjectZcid_; }
      set {
        conferringObjectZcid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ReplacementEffect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(ReplacementEffect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks the six fields in declaration order, returns false at the first mismatch, and then
      // compares the unknown fields, so two messages that differ only in unrecognised data are not
      // equal.
      if (ObjectInstance != other.ObjectInstance) return false;
      if (UniqueAbilityId != other.UniqueAbilityId) return false;
      if (AbilityGrpId != other.AbilityGrpId) return false;
      if (AffectedObject != other.AffectedObject) return false;
      if (ReplacementEffectId != other.ReplacementEffectId) return false;
      if (ConferringObjectZcid != other.ConferringObjectZcid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // XORs each nonzero field onto 1; zero fields are skipped so that unset and explicit zero
      // hash alike, matching Equals. Equal values in two fields cancel, for example ObjectInstance
      // 7 and AffectedObject 7 give 1 ^ 7 ^ 7 = 1.
      int hash = 1;
      if (ObjectInstance != 0) hash ^= ObjectInstance.GetHashCode();
      if (UniqueAbilityId != 0) hash ^= UniqueAbilityId.GetHashCode();
      if (AbilityGrpId != 0) hash ^= AbilityGrpId.GetHashCode();
      if (AffectedObject != 0) hash ^= AffectedObject.GetHashCode();
      if (ReplacementEffectId != 0) hash ^= ReplacementEffectId.GetHashCode();
      if (ConferringObjectZcid != 0) hash ^= ConferringObjectZcid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Produces diagnostic JSON text for logs and debugging; it is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls InternalWriteTo through the IBufferMessage interface, so all real
      // encoding is there.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order, each as a one-byte tag followed by a
      // varint value.
      if (ObjectInstance != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ObjectInstance);
      }
      if (UniqueAbilityId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(UniqueAbilityId);
      }
      if (AbilityGrpId != 0) {
        // Tag 32 is field 4 with wire type 0.
        output.WriteRawTag(32);
        output.WriteUInt32(AbilityGrpId);
      }
      if (AffectedObject != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(AffectedObject);
      }
      if (ReplacementEffectId != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(ReplacementEffectId);
      }
      if (ConferringObjectZcid != 0) {
        output.WriteRawTag(56);
        // Tag 56 is field 7 with wire type 0; every tag here is below 128, which is why each costs
        // one byte in CalculateSize.
        output.WriteUInt32(ConferringObjectZcid);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after all known fields, and their bytes are written back as they
        // were stored.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Starts from 0, so a message with every field zero and no unknown fields has size 0 and
      // writes no bytes.
      int size = 0;
      if (ObjectInstance != 0) {
        // One tag byte plus the value's varint length; ObjectInstance 1 costs 2 bytes, while the
        // largest uint costs 1 + 5 = 6.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ObjectInstance);
      }
      if (UniqueAbilityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UniqueAbilityId);
      }
      if (AbilityGrpId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AbilityGrpId);
      }
      if (AffectedObject != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AffectedObject);
      }
      if (ReplacementEffectId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ReplacementEffectId);
      }
      if (ConferringObjectZcid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ConferringObjectZcid);
      }
      // Must include the stored unknown bytes, since InternalWriteTo writes them too.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(ReplacementEffect other) {
      // A null argument leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Each field is copied only when nonzero, so merging an empty message changes nothing and a
      // zero cannot clear a value set here.
      if (other.ObjectInstance != 0) {
        ObjectInstance = other.ObjectInstance;
      }
      if (other.UniqueAbilityId != 0) {
        UniqueAbilityId = other.UniqueAbilityId;
      }
      if (other.AbilityGrpId != 0) {
        AbilityGrpId = other.AbilityGrpId;
      }
      if (other.AffectedObject != 0) {
        AffectedObject = other.AffectedObject;
      }
      if (other.ReplacementEffectId != 0) {
        ReplacementEffectId = other.ReplacementEffectId;
      }
      if (other.ConferringObjectZcid != 0) {
        ConferringObjectZcid = other.ConferringObjectZcid;
      }
      // Unknown fields from both sides are combined instead of replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input; tags can arrive in any order.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // A tag matching no case, such as one for a field number not declared here, is kept
            // with its value, not discarded.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            ObjectInstance = input.ReadUInt32();
            break;
          }
          case 16: {
            UniqueAbilityId = input.ReadUInt32();
            break;
          }
          case 32: {
            // Tag 32 maps to field 4; a repeated tag overwrites, so the last value read is kept.
            AbilityGrpId = input.ReadUInt32();
            break;
          }
          case 40: {
            AffectedObject = input.ReadUInt32();
            break;
          }
          case 48: {
            ReplacementEffectId = input.ReadUInt32();
            break;
          }
          case 56: {
            // Tag 56 maps to field 7, the last case; anything above it goes to the default branch.
            ConferringObjectZcid = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
