/*
 * Holds a protobuf message made of three repeated message lists (blockers, block warnings and mana
 * cost) and two bool flags. It converts the message to and from the binary wire format. Each list
 * is a readonly RepeatedField paired with a static codec that carries its tag. The write, size and
 * parse paths all use those same codecs, which keeps them in agreement. Flags are written only
 * when true. MergeFrom and parsing both append to the lists instead of replacing them, so reusing
 * an instance keeps its earlier entries, and fields this type does not recognise are kept in
 * _unknownFields and written after the known ones.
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
public sealed class DeclareBlockersReq : pb::IMessage<DeclareBlockersReq>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser whose factory creates a fresh, empty message for each parse.
  /// </summary>
  private static readonly pb::MessageParser<DeclareBlockersReq> _parser = new pb::MessageParser<DeclareBlockersReq>(() => new DeclareBlockersReq());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DeclareBlockersReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this message's descriptor by its position in the file descriptor's message list, so
    // the index has to match where the message sits in that list.
    get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[129]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DeclareBlockersReq() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DeclareBlockersReq(DeclareBlockersReq other) : this() {
    // Each list gets a new RepeatedField from Clone, so adding or removing entries in the copy
    // leaves this instance's lists unchanged.
    blockers_ = other.blockers_.Clone();
    hasRequirements_ = other.hasRequirements_;
    hasRestrictions_ = other.hasRestrictions_;
    blockWarnings_ = other.blockWarnings_.Clone();
    manaCost_ = other.manaCost_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DeclareBlockersReq Clone() {
    return new DeclareBlockersReq(this);
  }

  /// <summary>Field number for the "blockers" field.</summary>
  public const int BlockersFieldNumber = 1;
  /// <summary>
  /// Codec for field 1 as length-delimited messages, with tag 10 = (1 &lt;&lt; 3) | 2. The same
  /// codec is passed to the write, size and parse calls, so all three agree on the tag.
  /// </summary>
  private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.Blocker> _repeated_blockers_codec
      = pb::FieldCodec.ForMessage(10, global::Alvivik.Ixrera.Gre.External.Messaging.Blocker.Parser);
  /// <summary>
  /// Readonly and non-null from construction; callers change its contents through the Blockers
  /// getter, since there is no setter to swap the list.
  /// </summary>
  private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.Blocker> blockers_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.Blocker>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.Blocker> Blockers {
    get { return blockers_; }
  }

  /// <summary>Field number for the "hasRequirements" field.</summary>
  public const int HasRequirementsFieldNumber = 2;
  /// <summary>
  /// false is the default and is never written to the wire.
  /// </summary>
  private bool hasRequirements_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRequirements {
    get { return hasRequirements_; }
    set {
      hasRequirements_ = value;
    }
  }

  /// <summary>Field number for the "hasRestrictions" field.</summary>
  public const int HasRestrictionsFieldNumber = 3;
  private bool hasRestrictions_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRestrictions {
    get { return hasRestrictions_; }
    set {
      hasRestrictions_ = value;
    }
  }

  /// <summary>Field number for the "blockWarnings" field.</summary>
  public const int BlockWarningsFieldNumber = 4;
  /// <summary>
  /// Same pattern for field 4: tag 34 = (4 &lt;&lt; 3) | 2.
  /// </summary>
  private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.BlockWarning> _repeated_blockWarnings_codec
      = pb::FieldCodec.ForMessage(34, global::Alvivik.Ixrera.Gre.External.Messaging.BlockWarning.Parser);
  private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.BlockWarning> blockWarnings_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.BlockWarning>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.BlockWarning> BlockWarnings {
    get { return blockWarnings_; }
  }

  /// <summary>Field number for the "manaCost" field.</summary>
  public const int ManaCostFieldNumber = 5;
  /// <summary>
  /// Same pattern for field 5: tag 42 = (5 &lt;&lt; 3) | 2.
  /// </summary>
  private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement> _repeated_manaCost_codec
      = pb::FieldCodec.ForMessage(42, global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement.Parser);
  private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement> manaCost_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ManaRequirement> ManaCost {
    get { return manaCost_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as DeclareBlockersReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(DeclareBlockersReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares element by element in order, so the same blockers listed in
    // a different order make the messages unequal.
    if(!blockers_.Equals(other.blockers_)) return false;
    if (HasRequirements != other.HasRequirements) return false;
    if (HasRestrictions != other.HasRestrictions) return false;
    if(!blockWarnings_.Equals(other.blockWarnings_)) return false;
    if(!manaCost_.Equals(other.manaCost_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= blockers_.GetHashCode();
    // The flags are hashed only when true, matching the write path, where only true flags are
    // emitted.
    if (HasRequirements != false) hash ^= HasRequirements.GetHashCode();
    if (HasRestrictions != false) hash ^= HasRestrictions.GetHashCode();
    hash ^= blockWarnings_.GetHashCode();
    hash ^= manaCost_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in field-number order, with the flags (2, 3) placed between the lists (1,
    // 4, 5). An empty list writes no bytes.
    blockers_.WriteTo(ref output, _repeated_blockers_codec);
    if (HasRequirements != false) {
      output.WriteRawTag(16);
      output.WriteBool(HasRequirements);
    }
    if (HasRestrictions != false) {
      output.WriteRawTag(24);
      output.WriteBool(HasRestrictions);
    }
    blockWarnings_.WriteTo(ref output, _repeated_blockWarnings_codec);
    manaCost_.WriteTo(ref output, _repeated_manaCost_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += blockers_.CalculateSize(_repeated_blockers_codec);
    if (HasRequirements != false) {
      // One tag byte plus one byte for the bool's varint, so each true flag adds 2 to the size.
      size += 1 + 1;
    }
    if (HasRestrictions != false) {
      size += 1 + 1;
    }
    size += blockWarnings_.CalculateSize(_repeated_blockWarnings_codec);
    size += manaCost_.CalculateSize(_repeated_manaCost_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(DeclareBlockersReq other) {
    if (other == null) {
      return;
    }
    // Appends other's entries after ours instead of replacing them: merging 2 blockers into a
    // message that has 3 leaves 5.
    blockers_.Add(other.blockers_);
    // A false flag in other leaves ours untouched, so merging can turn a flag on but never back
    // off.
    if (other.HasRequirements != false) {
      HasRequirements = other.HasRequirements;
    }
    if (other.HasRestrictions != false) {
      HasRestrictions = other.HasRestrictions;
    }
    blockWarnings_.Add(other.blockWarnings_);
    manaCost_.Add(other.manaCost_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed below, including a known field number sent with a different wire
          // type, is preserved as an unknown field.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Adds the entries read through the blockers codec to the end of the list, after
          // whatever it already holds.
          blockers_.AddEntriesFrom(ref input, _repeated_blockers_codec);
          break;
        }
        case 16: {
          // If the flag appears more than once in the stream, the last value read is the one kept.
          HasRequirements = input.ReadBool();
          break;
        }
        case 24: {
          HasRestrictions = input.ReadBool();
          break;
        }
        case 34: {
          blockWarnings_.AddEntriesFrom(ref input, _repeated_blockWarnings_codec);
          break;
        }
        case 42: {
          manaCost_.AddEntriesFrom(ref input, _repeated_manaCost_codec);
          break;
        }
      }
    }
  }

}
#endregion
}
#endregion
