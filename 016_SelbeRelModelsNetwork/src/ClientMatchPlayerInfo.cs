/*
 * Holds one player's match data (screen name, ranking, mythic standing, seat, team, commander ids
 * and cosmetic choices) as a protobuf message, with copy, equality, hashing, sizing and wire
 * reading and writing. WriteTo and MergeFrom(CodedInputStream) hand off to the library, which
 * calls back into InternalWriteTo and InternalMergeFrom. Those two methods, CalculateSize,
 * GetHashCode and MergeFrom(ClientMatchPlayerInfo) share one rule: a field at its default (empty
 * string, zero, false, null message, empty list) is treated as absent. Tags a reader does not know
 * are kept in _unknownFields and written back out after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  #region Messages
  public sealed class ClientMatchPlayerInfo : pb::IMessage<ClientMatchPlayerInfo>, pb::IBufferMessage {
    /// <summary>
    /// One shared parser for the type; its factory returns a fresh empty instance for each message
    /// it parses.
    /// </summary>
    private static readonly pb::MessageParser<ClientMatchPlayerInfo> _parser = new pb::MessageParser<ClientMatchPlayerInfo>(() => new ClientMatchPlayerInfo());
    /// <summary>
    /// Stays null until a tag with no case is read or unknown fields are merged in; every use
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClientMatchPlayerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type listed in the reflection class's file descriptor.
      get { return global::SelbeRel.Models.Network.ClientMatchPlayerInfoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientMatchPlayerInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientMatchPlayerInfo(ClientMatchPlayerInfo other) : this() {
      screenName_ = other.screenName_;
      rankingClass_ = other.rankingClass_;
      rankingTier_ = other.rankingTier_;
      mythicPercentile_ = other.mythicPercentile_;
      mythicLeaderboardPlace_ = other.mythicLeaderboardPlace_;
      isAlvivik_ = other.isAlvivik_;
      seatId_ = other.seatId_;
      teamId_ = other.teamId_;
      // The list and the nested message are cloned rather than shared, so later changes to the
      // copy do not reach the source; the strings can be shared because they are immutable.
      commanderGrpIds_ = other.commanderGrpIds_.Clone();
      cosmeticsSelection_ = other.cosmeticsSelection_ != null ? other.cosmeticsSelection_.Clone() : null;
      // Unknown fields are copied too, so a copy writes back the same extra bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientMatchPlayerInfo Clone() {
      return new ClientMatchPlayerInfo(this);
    }

    /// <summary>Field number for the "screenName" field.</summary>
    public const int ScreenNameFieldNumber = 1;
    private string screenName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ScreenName {
      get { return screenName_; }
      set {
        // Null is rejected with an exception, so the getter never returns null; an empty string
        // stands for "not set" and is not serialized.
        screenName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rankingClass" field.</summary>
    public const int RankingClassFieldNumber = 2;
    private string rankingClass_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RankingClass {
      get { return rankingClass_; }
      set {
        rankingClass_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rankingTier" field.</summary>
    public const int RankingTierFieldNumber = 3;
    private int rankingTier_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankingTier {
      get { return rankingTier_; }
      set {
        rankingTier_ = value;
      }
    }

    /// <summary>Field number for the "mythicPercentile" field.</summary>
    public const int MythicPercentileFieldNumber = 4;
    private double mythicPercentile_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double MythicPercentile {
      get { return mythicPercentile_; }
      set {
        mythicPercentile_ = value;
      }
    }

    /// <summary>Field number for the "mythicLeaderboardPlace" field.</summary>
    public const int MythicLeaderboardPlaceFieldNumber = 5;
    private int mythicLeaderboardPlace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MythicLeaderboardPlace {
      get { return mythicLeaderboardPlace_; }
      set {
        mythicLeaderboardPlace_ = value;
      }
    }

    /// <summary>Field number for the "isAlvivik" field.</summary>
    public const int IsAlvivikFieldNumber = 6;
    private bool isAlvivik_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAlvivik {
      get { return isAlvivik_; }
      set {
        isAlvivik_ = value;
      }
    }

    /// <summary>Field number for the "seatId" field.</summary>
    public const int SeatIdFieldNumber = 7;
    private int seatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    /// <summary>Field number for the "teamId" field.</summary>
    public const int TeamIdFieldNumber = 8;
    private int teamId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamId {
      get { return teamId_; }
      set {
        teamId_ = value;
      }
    }

    /// <summary>Field number for the "commanderGrpIds" field.</summary>
    public const int CommanderGrpIdsFieldNumber = 9;
    /// <summary>
    /// Tag 72 is field 9 with the varint wire type, and the same codec drives writing, sizing and
    /// reading of the list.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_commanderGrpIds_codec
        = pb::FieldCodec.ForUInt32(72);
    /// <summary>
    /// Readonly with no setter, so callers change the contents in place and the list is never null.
    /// </summary>
    private readonly pbc::RepeatedField<uint> commanderGrpIds_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> CommanderGrpIds {
      get { return commanderGrpIds_; }
    }

    /// <summary>Field number for the "cosmeticsSelection" field.</summary>
    public const int CosmeticsSelectionFieldNumber = 10;
    /// <summary>
    /// Null means "not present"; reading and merging create an instance on demand.
    /// </summary>
    private global::SelbeRel.Models.Network.PreferredCosmetics cosmeticsSelection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.PreferredCosmetics CosmeticsSelection {
      get { return cosmeticsSelection_; }
      set {
        cosmeticsSelection_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-matching type becomes null through "as", so the typed overload returns false.
      return Equals(other as ClientMatchPlayerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClientMatchPlayerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ScreenName != other.ScreenName) return false;
      if (RankingClass != other.RankingClass) return false;
      if (RankingTier != other.RankingTier) return false;
      // Doubles are compared by bit pattern, so two NaNs with the same bits count as equal, while
      // 0.0 and -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MythicPercentile, other.MythicPercentile)) return false;
      if (MythicLeaderboardPlace != other.MythicLeaderboardPlace) return false;
      if (IsAlvivik != other.IsAlvivik) return false;
      if (SeatId != other.SeatId) return false;
      if (TeamId != other.TeamId) return false;
      // The repeated field compares element by element in order, so [1,2] and [2,1] are not equal.
      if(!commanderGrpIds_.Equals(other.commanderGrpIds_)) return false;
      // object.Equals returns true when both nested messages are null and false when only one is.
      if (!object.Equals(CosmeticsSelection, other.CosmeticsSelection)) return false;
      // Unknown fields take part as well, so two messages with the same known values but different
      // extra bytes are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each non-default field is XORed in; default fields are skipped, which matches Equals
      // because equal messages share the same defaults.
      int hash = 1;
      if (ScreenName.Length != 0) hash ^= ScreenName.GetHashCode();
      if (RankingClass.Length != 0) hash ^= RankingClass.GetHashCode();
      if (RankingTier != 0) hash ^= RankingTier.GetHashCode();
      if (MythicPercentile != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MythicPercentile);
      if (MythicLeaderboardPlace != 0) hash ^= MythicLeaderboardPlace.GetHashCode();
      if (IsAlvivik != false) hash ^= IsAlvivik.GetHashCode();
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      if (TeamId != 0) hash ^= TeamId.GetHashCode();
      // The list is always mixed in, even when empty.
      hash ^= commanderGrpIds_.GetHashCode();
      if (cosmeticsSelection_ != null) hash ^= CosmeticsSelection.GetHashCode();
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
      // The library calls back into InternalWriteTo below with a write context.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order, each as a one-byte tag plus its value; tag 10 is
      // field 1 with the length-delimited wire type.
      if (ScreenName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ScreenName);
      }
      if (RankingClass.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RankingClass);
      }
      if (RankingTier != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RankingTier);
      }
      // Tag 33 is field 4 with the 64-bit fixed wire type; -0.0 compares equal to 0D here and is
      // therefore not written.
      if (MythicPercentile != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(MythicPercentile);
      }
      if (MythicLeaderboardPlace != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(MythicLeaderboardPlace);
      }
      if (IsAlvivik != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsAlvivik);
      }
      if (SeatId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(SeatId);
      }
      if (TeamId != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(TeamId);
      }
      // The list writes its own tags, and nothing is written when it is empty.
      commanderGrpIds_.WriteTo(ref output, _repeated_commanderGrpIds_codec);
      // Tag 82 is field 10 length-delimited; the nested message is written with a length prefix.
      if (cosmeticsSelection_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(CosmeticsSelection);
      }
      // Unknown fields go last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes InternalWriteTo emits, under the same default-skipping
      // conditions; each known tag takes 1 byte because all field numbers are below 16.
      int size = 0;
      if (ScreenName.Length != 0) {
        // For example, ScreenName "abc" adds 1 tag byte plus 1 length byte plus 3 bytes, 5 in
        // total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ScreenName);
      }
      if (RankingClass.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RankingClass);
      }
      if (RankingTier != 0) {
        // Int32 uses a varint: 5 costs 1 byte and 300 costs 2, so RankingTier 300 adds 3; a
        // negative value takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankingTier);
      }
      if (MythicPercentile != 0D) {
        // A double always takes 8 bytes, and a bool below takes 1.
        size += 1 + 8;
      }
      if (MythicLeaderboardPlace != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MythicLeaderboardPlace);
      }
      if (IsAlvivik != false) {
        size += 1 + 1;
      }
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatId);
      }
      if (TeamId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamId);
      }
      // Covers the tag bytes and values of every list element, or 0 for an empty list.
      size += commanderGrpIds_.CalculateSize(_repeated_commanderGrpIds_codec);
      if (cosmeticsSelection_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CosmeticsSelection);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClientMatchPlayerInfo other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Scalars are copied only when the source value is non-default, so a merge can never reset a
      // field back to "" or 0.
      if (other.ScreenName.Length != 0) {
        ScreenName = other.ScreenName;
      }
      if (other.RankingClass.Length != 0) {
        RankingClass = other.RankingClass;
      }
      if (other.RankingTier != 0) {
        RankingTier = other.RankingTier;
      }
      if (other.MythicPercentile != 0D) {
        MythicPercentile = other.MythicPercentile;
      }
      if (other.MythicLeaderboardPlace != 0) {
        MythicLeaderboardPlace = other.MythicLeaderboardPlace;
      }
      if (other.IsAlvivik != false) {
        IsAlvivik = other.IsAlvivik;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
      if (other.TeamId != 0) {
        TeamId = other.TeamId;
      }
      // Lists are appended, not replaced: merging [3] into [1,2] gives [1,2,3].
      commanderGrpIds_.Add(other.commanderGrpIds_);
      if (other.cosmeticsSelection_ != null) {
        // Creates an empty nested message when needed, then merges field by field instead of
        // replacing the reference.
        if (cosmeticsSelection_ == null) {
          CosmeticsSelection = new global::SelbeRel.Models.Network.PreferredCosmetics();
        }
        CosmeticsSelection.MergeFrom(other.CosmeticsSelection);
      }
      // Returns a set holding both sides' unknown fields; it stays null only when both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library calls back into InternalMergeFrom below; values already set stay unless the
      // input overrides them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognized tag, including a known field sent with an unexpected wire type, is
            // kept so that it can be written back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // When a scalar tag appears more than once, the last value read wins.
          case 10: {
            ScreenName = input.ReadString();
            break;
          }
          case 18: {
            RankingClass = input.ReadString();
            break;
          }
          case 24: {
            RankingTier = input.ReadInt32();
            break;
          }
          case 33: {
            MythicPercentile = input.ReadDouble();
            break;
          }
          case 40: {
            MythicLeaderboardPlace = input.ReadInt32();
            break;
          }
          case 48: {
            IsAlvivik = input.ReadBool();
            break;
          }
          case 56: {
            SeatId = input.ReadInt32();
            break;
          }
          case 64: {
            TeamId = input.ReadInt32();
            break;
          }
          // Both the length-delimited form (74, packed) and the plain varint form (72) of field 9
          // are accepted, so either encoding parses into the same list.
          case 74:
          case 72: {
            commanderGrpIds_.AddEntriesFrom(ref input, _repeated_commanderGrpIds_codec);
            break;
          }
          case 82: {
            // A repeated tag 82 merges into the existing nested message rather than replacing it.
            if (cosmeticsSelection_ == null) {
              CosmeticsSelection = new global::SelbeRel.Models.Network.PreferredCosmetics();
            }
            input.ReadMessage(CosmeticsSelection);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
