/*
 * Describes a challenge and converts it to and from the protobuf binary wire format. It has three
 * strings (id, title, name), two integers (PlayFirstInternal and WinConditionInternal), a list of
 * ChallengePlayer messages, an owner player id and an integer limit. InternalWriteTo emits fields
 * in field-number order and leaves out any string that is empty and any integer that is zero.
 * CalculateSize walks the same fields with the same tests and must stay in step with it.
 * InternalMergeFrom dispatches on each tag, appends player records and keeps any unrecognised
 * field in _unknownFields so it is written back out. MergeFrom(Challenge) lays other's non-default
 * values over this message and appends its players.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class Challenge : pb::IMessage<Challenge>, pb::IBufferMessage {
    /// <summary>
    /// A single parser shared by all callers; its factory builds an empty Challenge that parsing
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<Challenge> _parser = new pb::MessageParser<Challenge>(() => new Challenge());
    /// <summary>
    /// Null until an unrecognised field is met; every method that reads it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Challenge> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.ChallengeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Challenge() {
      // Hook for another part of this partial class; C# drops the call when no part gives the
      // method a body.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Challenge(Challenge other) : this() {
      challengeId_ = other.challengeId_;
      challengeTitle_ = other.challengeTitle_;
      challengeName_ = other.challengeName_;
      playFirstInternal_ = other.playFirstInternal_;
      winConditionInternal_ = other.winConditionInternal_;
      // The player list is cloned so that adding or removing players on the copy leaves the
      // source's list alone. Strings and ints are copied directly.
      players_ = other.players_.Clone();
      ownerPlayerId_ = other.ownerPlayerId_;
      challengeLimit_ = other.challengeLimit_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Challenge Clone() {
      return new Challenge(this);
    }

    /// <summary>Field number for the "ChallengeId" field.</summary>
    public const int ChallengeIdFieldNumber = 1;
    private string challengeId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChallengeId {
      get { return challengeId_; }
      set {
        // Null throws ArgumentNullException, so the string fields are never null and their Length
        // checks need no guard.
        challengeId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ChallengeTitle" field.</summary>
    public const int ChallengeTitleFieldNumber = 2;
    private string challengeTitle_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChallengeTitle {
      get { return challengeTitle_; }
      set {
        challengeTitle_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ChallengeName" field.</summary>
    public const int ChallengeNameFieldNumber = 3;
    private string challengeName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChallengeName {
      get { return challengeName_; }
      set {
        challengeName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayFirstInternal" field.</summary>
    public const int PlayFirstInternalFieldNumber = 4;
    /// <summary>
    /// A plain int with no range check here, so any value, negatives included, is stored and sent.
    /// </summary>
    private int playFirstInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayFirstInternal {
      get { return playFirstInternal_; }
      set {
        playFirstInternal_ = value;
      }
    }

    /// <summary>Field number for the "WinConditionInternal" field.</summary>
    public const int WinConditionInternalFieldNumber = 5;
    private int winConditionInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WinConditionInternal {
      get { return winConditionInternal_; }
      set {
        winConditionInternal_ = value;
      }
    }

    /// <summary>Field number for the "Players" field.</summary>
    public const int PlayersFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2. Each player is written as its own length-prefixed record
    /// and read back with ChallengePlayer.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.ChallengePlayer> _repeated_players_codec
        = pb::FieldCodec.ForMessage(50, global::SelbeRel.Models.Network.ChallengePlayer.Parser);
    /// <summary>
    /// Readonly with no setter, so callers add and remove players in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.ChallengePlayer> players_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.ChallengePlayer>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.ChallengePlayer> Players {
      get { return players_; }
    }

    /// <summary>Field number for the "OwnerPlayerId" field.</summary>
    public const int OwnerPlayerIdFieldNumber = 7;
    private string ownerPlayerId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OwnerPlayerId {
      get { return ownerPlayerId_; }
      set {
        ownerPlayerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ChallengeLimit" field.</summary>
    public const int ChallengeLimitFieldNumber = 8;
    private int challengeLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChallengeLimit {
      get { return challengeLimit_; }
      set {
        challengeLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Challenge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Challenge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChallengeId != other.ChallengeId) return false;
      if (ChallengeTitle != other.ChallengeTitle) return false;
      if (ChallengeName != other.ChallengeName) return false;
      if (PlayFirstInternal != other.PlayFirstInternal) return false;
      if (WinConditionInternal != other.WinConditionInternal) return false;
      // List equality goes element by element in order, so the same players in a different order
      // make two challenges unequal.
      if(!players_.Equals(other.players_)) return false;
      if (OwnerPlayerId != other.OwnerPlayerId) return false;
      if (ChallengeLimit != other.ChallengeLimit) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ChallengeId.Length != 0) hash ^= ChallengeId.GetHashCode();
      if (ChallengeTitle.Length != 0) hash ^= ChallengeTitle.GetHashCode();
      if (ChallengeName.Length != 0) hash ^= ChallengeName.GetHashCode();
      if (PlayFirstInternal != 0) hash ^= PlayFirstInternal.GetHashCode();
      if (WinConditionInternal != 0) hash ^= WinConditionInternal.GetHashCode();
      // The list is hashed with no default check; an empty list still contributes its hash.
      hash ^= players_.GetHashCode();
      if (OwnerPlayerId.Length != 0) hash ^= OwnerPlayerId.GetHashCode();
      if (ChallengeLimit != 0) hash ^= ChallengeLimit.GetHashCode();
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
      if (ChallengeId.Length != 0) {
        // Tag 10 is field 1, length-delimited: (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteString(ChallengeId);
      }
      if (ChallengeTitle.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ChallengeTitle);
      }
      if (ChallengeName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ChallengeName);
      }
      if (PlayFirstInternal != 0) {
        // Tag 32 is field 4 as a varint: (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteInt32(PlayFirstInternal);
      }
      if (WinConditionInternal != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(WinConditionInternal);
      }
      // Writes one tag-50 record per player in list order; an empty list writes nothing.
      players_.WriteTo(ref output, _repeated_players_codec);
      if (OwnerPlayerId.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(OwnerPlayerId);
      }
      if (ChallengeLimit != 0) {
        output.WriteRawTag(64);
        // Tag 64 is field 8 as a varint. A negative int32 is sign-extended, so it takes ten bytes.
        output.WriteInt32(ChallengeLimit);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChallengeId.Length != 0) {
        // One tag byte plus the length prefix plus the UTF-8 bytes. Example: "abc" adds 1 + 1 + 3
        // = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChallengeId);
      }
      if (ChallengeTitle.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChallengeTitle);
      }
      if (ChallengeName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChallengeName);
      }
      if (PlayFirstInternal != 0) {
        // Example: PlayFirstInternal 1 adds 1 + 1 = 2 bytes, but -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayFirstInternal);
      }
      if (WinConditionInternal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinConditionInternal);
      }
      // Covers each player's tag, length prefix and body.
      size += players_.CalculateSize(_repeated_players_codec);
      if (OwnerPlayerId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OwnerPlayerId);
      }
      if (ChallengeLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChallengeLimit);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Challenge other) {
      if (other == null) {
        return;
      }
      // Empty strings and zero integers in other count as unset and never overwrite this message,
      // so a merge cannot clear a field back to its default.
      if (other.ChallengeId.Length != 0) {
        ChallengeId = other.ChallengeId;
      }
      if (other.ChallengeTitle.Length != 0) {
        ChallengeTitle = other.ChallengeTitle;
      }
      if (other.ChallengeName.Length != 0) {
        ChallengeName = other.ChallengeName;
      }
      if (other.PlayFirstInternal != 0) {
        PlayFirstInternal = other.PlayFirstInternal;
      }
      if (other.WinConditionInternal != 0) {
        WinConditionInternal = other.WinConditionInternal;
      }
      // Players are appended, not replaced. Example: merging a challenge with 3 players into one
      // with 2 leaves 5.
      players_.Add(other.players_);
      if (other.OwnerPlayerId.Length != 0) {
        OwnerPlayerId = other.OwnerPlayerId;
      }
      if (other.ChallengeLimit != 0) {
        ChallengeLimit = other.ChallengeLimit;
      }
      // Unknown fields from both messages are combined; the result stays null only if both were
      // null.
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
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // An unrecognised tag is stored rather than dropped, so a later write reproduces it.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // For scalar and string fields, a repeated tag overwrites the earlier value, so the
            // last one in the input wins.
            ChallengeId = input.ReadString();
            break;
          }
          case 18: {
            ChallengeTitle = input.ReadString();
            break;
          }
          case 26: {
            ChallengeName = input.ReadString();
            break;
          }
          case 32: {
            PlayFirstInternal = input.ReadInt32();
            break;
          }
          case 40: {
            WinConditionInternal = input.ReadInt32();
            break;
          }
          case 50: {
            // Each tag-50 record appends one player, so player records spread across the input all
            // accumulate.
            players_.AddEntriesFrom(ref input, _repeated_players_codec);
            break;
          }
          case 58: {
            OwnerPlayerId = input.ReadString();
            break;
          }
          case 64: {
            ChallengeLimit = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
