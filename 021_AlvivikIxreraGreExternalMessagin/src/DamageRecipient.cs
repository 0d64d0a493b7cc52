/*
 * Holds a protobuf message with an enum Type field and an "id" oneof, in which at most one of
 * three uint32 identifiers is set. It converts the message to and from the protobuf binary wire
 * format. The three id properties share one boxed slot, id_, and one case marker, idCase_, so
 * setting any of them replaces the others, and reading an inactive one returns 0. Parsing through
 * Parser or MergeFrom(CodedInputStream) ends in InternalMergeFrom, and WriteTo ends in
 * InternalWriteTo. CalculateSize follows the write path field for field, so the size it reports
 * matches the bytes written. Fields this type does not recognise are kept in _unknownFields and
 * written back out.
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
public sealed class DamageRecipient : pb::IMessage<DamageRecipient>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser whose factory creates a fresh, empty message for each parse.
  /// </summary>
  private static readonly pb::MessageParser<DamageRecipient> _parser = new pb::MessageParser<DamageRecipient>(() => new DamageRecipient());
  /// <summary>
  /// Stays null until an unknown field is read or merged, which is why every use checks for null
  /// first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DamageRecipient> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this message's descriptor by its position in the file descriptor's message list, so
    // the index has to match where the message sits in that list.
    get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[128]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DamageRecipient() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DamageRecipient(DamageRecipient other) : this() {
    // Copies only the active oneof member, through its setter, so idCase_ ends up equal to
    // other's; when other's case is None, id_ stays null.
    type_ = other.type_;
    switch (other.IdCase) {
      case IdOneofCase.TeamId:
        TeamId = other.TeamId;
        break;
      case IdOneofCase.PlayerSystemSeatId:
        PlayerSystemSeatId = other.PlayerSystemSeatId;
        break;
      case IdOneofCase.PlaneswalkerInstanceId:
        PlaneswalkerInstanceId = other.PlaneswalkerInstanceId;
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DamageRecipient Clone() {
    return new DamageRecipient(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  private global::Alvivik.Ixrera.Gre.External.Messaging.DamageRecType type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Alvivik.Ixrera.Gre.External.Messaging.DamageRecType Type {
    get { return type_; }
    set {
      // Any integer cast to the enum is stored without a range check; zero is the default and is
      // not written.
      type_ = value;
    }
  }

  /// <summary>Field number for the "teamId" field.</summary>
  public const int TeamIdFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TeamId {
    // Returns 0 when another member or no member is active, so a value of 0 cannot tell "unset"
    // from "set to 0"; IdCase tells them apart.
    get { return idCase_ == IdOneofCase.TeamId ? (uint) id_ : 0; }
    set {
      // Boxes the value into the shared slot and switches the case, which discards whichever other
      // id was held, even when value is 0.
      id_ = value;
      idCase_ = IdOneofCase.TeamId;
    }
  }

  /// <summary>Field number for the "playerSystemSeatId" field.</summary>
  public const int PlayerSystemSeatIdFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint PlayerSystemSeatId {
    get { return idCase_ == IdOneofCase.PlayerSystemSeatId ? (uint) id_ : 0; }
    set {
      id_ = value;
      idCase_ = IdOneofCase.PlayerSystemSeatId;
    }
  }

  /// <summary>Field number for the "planeswalkerInstanceId" field.</summary>
  public const int PlaneswalkerInstanceIdFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint PlaneswalkerInstanceId {
    get { return idCase_ == IdOneofCase.PlaneswalkerInstanceId ? (uint) id_ : 0; }
    set {
      id_ = value;
      idCase_ = IdOneofCase.PlaneswalkerInstanceId;
    }
  }

  /// <summary>
  /// Boxed storage shared by all three id members; what it holds is only meaningful together with
  /// idCase_.
  /// </summary>
  private object id_;
  /// <summary>Enum of possible cases for the "id" oneof.</summary>
  public enum IdOneofCase {
    /// <summary>
    /// Each case value equals its member's field number, and GetHashCode mixes this number into the
    /// hash.
    /// </summary>
    None = 0,
    TeamId = 2,
    PlayerSystemSeatId = 3,
    PlaneswalkerInstanceId = 4,
  }
  private IdOneofCase idCase_ = IdOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public IdOneofCase IdCase {
    get { return idCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearId() {
    // Resets both parts together, so all three getters return 0 and no id is written.
    idCase_ = IdOneofCase.None;
    id_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as DamageRecipient);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(DamageRecipient other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (TeamId != other.TeamId) return false;
    if (PlayerSystemSeatId != other.PlayerSystemSeatId) return false;
    if (PlaneswalkerInstanceId != other.PlaneswalkerInstanceId) return false;
    // Needed beyond the getter checks above: TeamId explicitly set to 0 and no id at all both read
    // 0 from every getter and differ only here.
    if (IdCase != other.IdCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Type is hashed only when nonzero, in line with the rule that a zero Type is not written.
    if (Type != 0) hash ^= Type.GetHashCode();
    if (idCase_ == IdOneofCase.TeamId) hash ^= TeamId.GetHashCode();
    if (idCase_ == IdOneofCase.PlayerSystemSeatId) hash ^= PlayerSystemSeatId.GetHashCode();
    if (idCase_ == IdOneofCase.PlaneswalkerInstanceId) hash ^= PlaneswalkerInstanceId.GetHashCode();
    // Separates messages whose active ids hold equal values. For example, TeamId 5 and
    // PlayerSystemSeatId 5 both mix in the same value hash, then differ by case 2 versus 3.
    hash ^= (int) idCase_;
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
    // Each tag byte is (field number << 3) | wire type. Type is field 1 encoded as a varint, so
    // its tag is 1 << 3 | 0 = 8.
    if (Type != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Type);
    }
    // Presence comes from idCase_, not from the value, so an id set to 0 is still written: TeamId
    // = 0 writes tag 16 followed by a single zero byte.
    if (idCase_ == IdOneofCase.TeamId) {
      output.WriteRawTag(16);
      output.WriteUInt32(TeamId);
    }
    if (idCase_ == IdOneofCase.PlayerSystemSeatId) {
      output.WriteRawTag(24);
      output.WriteUInt32(PlayerSystemSeatId);
    }
    if (idCase_ == IdOneofCase.PlaneswalkerInstanceId) {
      output.WriteRawTag(32);
      output.WriteUInt32(PlaneswalkerInstanceId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Type != 0) {
      // One byte for the tag, because every field number here is below 16, plus the varint length
      // of the value. For example, TeamId 300 needs 2 varint bytes, giving 3 bytes in all.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (idCase_ == IdOneofCase.TeamId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TeamId);
    }
    if (idCase_ == IdOneofCase.PlayerSystemSeatId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerSystemSeatId);
    }
    if (idCase_ == IdOneofCase.PlaneswalkerInstanceId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlaneswalkerInstanceId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(DamageRecipient other) {
    if (other == null) {
      return;
    }
    // Merges Type only when it is nonzero, so merging a message with the default Type keeps the
    // current one.
    if (other.Type != 0) {
      Type = other.Type;
    }
    // An active id in other replaces ours, whichever case we held; when other has no id, ours is
    // kept.
    switch (other.IdCase) {
      case IdOneofCase.TeamId:
        TeamId = other.TeamId;
        break;
      case IdOneofCase.PlayerSystemSeatId:
        PlayerSystemSeatId = other.PlayerSystemSeatId;
        break;
      case IdOneofCase.PlaneswalkerInstanceId:
        PlaneswalkerInstanceId = other.PlaneswalkerInstanceId;
        break;
    }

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
        case 8: {
          Type = (global::Alvivik.Ixrera.Gre.External.Messaging.DamageRecType) input.ReadEnum();
          break;
        }
        case 16: {
          // When a stream carries several id fields, each setter replaces the previous one, so the
          // last id read wins.
          TeamId = input.ReadUInt32();
          break;
        }
        case 24: {
          PlayerSystemSeatId = input.ReadUInt32();
          break;
        }
        case 32: {
          PlaneswalkerInstanceId = input.ReadUInt32();
          break;
        }
      }
    }
  }

}
#endregion
}
#endregion
