/*
 * Defines a three-string protobuf message (TournamentId, PlayerId, AvatarId) that converts between
 * objects and the protobuf binary format. Parsing runs through Parser or
 * MergeFrom(CodedInputStream), which hand off to InternalMergeFrom. Writing runs through WriteTo,
 * which hands off to InternalWriteTo, and CalculateSize predicts the byte count that writing
 * produces. Every path keeps the same rule: an empty string is the default and is neither written
 * nor merged. Tags the code does not recognize are kept in _unknownFields, so a round trip
 * preserves them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class TournamentPlayerReadyRoundReq : pb::IMessage<TournamentPlayerReadyRoundReq>, pb::IBufferMessage {
    /// <summary>
    /// One shared parser for the type; its factory makes an empty instance that the parse then
    /// fills through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<TournamentPlayerReadyRoundReq> _parser = new pb::MessageParser<TournamentPlayerReadyRoundReq>(() => new TournamentPlayerReadyRoundReq());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; every use of it checks for null
    /// first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TournamentPlayerReadyRoundReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the first message type from the reflection holder's file descriptor, so reading this
      // property first triggers that holder's static setup.
      get { return global::SelbeRel.Models.Network.TournamentPlayerReadyRoundReqReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentPlayerReadyRoundReq() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Strings are immutable, so copying the references is enough; the unknown-field set is cloned
    /// so the copy and the original never share it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentPlayerReadyRoundReq(TournamentPlayerReadyRoundReq other) : this() {
      tournamentId_ = other.tournamentId_;
      playerId_ = other.playerId_;
      avatarId_ = other.avatarId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentPlayerReadyRoundReq Clone() {
      return new TournamentPlayerReadyRoundReq(this);
    }

    /// <summary>Field number for the "TournamentId" field.</summary>
    public const int TournamentIdFieldNumber = 1;
    /// <summary>
    /// Starts as "" rather than null because hashing, sizing and writing call Length with no null
    /// check.
    /// </summary>
    private string tournamentId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TournamentId {
      get { return tournamentId_; }
      set {
        // CheckNotNull throws on null, which keeps the non-null rule that the Length checks rely
        // on.
        tournamentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerId" field.</summary>
    public const int PlayerIdFieldNumber = 2;
    private string playerId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerId {
      get { return playerId_; }
      set {
        playerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AvatarId" field.</summary>
    public const int AvatarIdFieldNumber = 3;
    private string avatarId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AvatarId {
      get { return avatarId_; }
      set {
        avatarId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TournamentPlayerReadyRoundReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TournamentPlayerReadyRoundReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares values ordinally; the unknown fields take part too, so two messages
      // with equal ids but different unknown data are not equal.
      if (TournamentId != other.TournamentId) return false;
      if (PlayerId != other.PlayerId) return false;
      if (AvatarId != other.AvatarId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of the non-empty fields into a start value of 1; a message with all fields
      // empty and no unknown data hashes to exactly 1.
      int hash = 1;
      if (TournamentId.Length != 0) hash ^= TournamentId.GetHashCode();
      if (PlayerId.Length != 0) hash ^= PlayerId.GetHashCode();
      if (AvatarId.Length != 0) hash ^= AvatarId.GetHashCode();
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
      // Tag 10 is field 1 shifted left by 3 and ORed with wire type 2 (length-delimited); 18 and
      // 26 follow the same rule for fields 2 and 3.
      if (TournamentId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TournamentId);
      }
      if (PlayerId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PlayerId);
      }
      if (AvatarId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AvatarId);
      }
      // Unknown fields go last, after the known fields, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TournamentId.Length != 0) {
        // One tag byte plus a length prefix plus the UTF-8 bytes: "abc" gives 1 + 1 + 3 = 5. This
        // must match what InternalWriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TournamentId);
      }
      if (PlayerId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerId);
      }
      if (AvatarId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AvatarId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TournamentPlayerReadyRoundReq other) {
      if (other == null) {
        return;
      }
      // An empty source field never overwrites a value here, so merging can set fields but cannot
      // clear them.
      if (other.TournamentId.Length != 0) {
        TournamentId = other.TournamentId;
      }
      if (other.PlayerId.Length != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.AvatarId.Length != 0) {
        AvatarId = other.AvatarId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls back into InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a field appears more than
      // once, the setter keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group; returning here hands control back to whatever opened
      // that group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag without a case, including a known field number sent with a different wire
            // type, is stored rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            TournamentId = input.ReadString();
            break;
          }
          case 18: {
            PlayerId = input.ReadString();
            break;
          }
          case 26: {
            AvatarId = input.ReadString();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
