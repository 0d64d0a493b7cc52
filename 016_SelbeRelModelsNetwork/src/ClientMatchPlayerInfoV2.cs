/*
 * Holds one player's search-request details as a protobuf message: screen name, ranking class and
 * tier, two Mythic-only values, the IsAlvivik flag, seat and team ids, a list of commanders and a
 * nested cosmetics selection. Callers set properties, then WriteTo serializes only the non-default
 * fields in ascending field-number order, and CalculateSize predicts the byte count of that same
 * output. Parser or MergeFrom(CodedInputStream) rebuilds an instance by dispatching on each wire
 * tag. Zero, empty and false values are never written, so a reader cannot tell them from unset
 * fields. Tags the parser does not handle are kept in _unknownFields and written back out after
 * the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  #region Messages
  /// <summary>
  /// v2 of the ClientPlayerInfo which is sent in the search request.
  /// The player info intentionally does not match the one used in the match_service handling as
  /// constructing it from the RankingInfo that we get from the UI can lead to version
  /// issues.
  /// </summary>
  public sealed class ClientMatchPlayerInfoV2 : pb::IMessage<ClientMatchPlayerInfoV2>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance for every parse, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<ClientMatchPlayerInfoV2> _parser = new pb::MessageParser<ClientMatchPlayerInfoV2>(() => new ClientMatchPlayerInfoV2());
    /// <summary>
    /// Holds fields read with tags this class does not handle; it stays null until one arrives,
    /// which is why every use below checks it for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    ///  screen name of the player
    /// </summary>
    public const int ScreenNameFieldNumber = 1;
    /// <summary>
    ///  from ranking_class_enum
    ///  "" = unranked
    ///  "Bronze"
    ///  "Silver"
    ///  "Gold"
    ///  "Platinum"
    ///  "Diamond"
    ///  "Mythic"
    ///  "Brawler"
    ///  "Premier"
    ///  future-safety: other strings may exist
    /// </summary>
    public const int RankingClassFieldNumber = 2;
    /// <summary>
    ///  from ranking_tier
    ///  1-4 = get 1 star per win in best of 7 match.  tiers are continuous with the next rank, winning tier 4 brings you to the higher rank
    ///  for example, Silver#4 with 1 win becomes Gold#3
    ///  invalid if not in 1-4 range
    /// </summary>
    public const int RankingTierFieldNumber = 3;
    /// <summary>
    /// Backing fields start at 0, 0.0 and false, the same values the writer treats as absent and
    /// leaves off the wire.
    /// </summary>
    private int rankingTier_;
    /// <summary>
    ///  only relevant to Mythic
    ///  value between 1 and 0 representing the top % of mythic players that this player is
    /// </summary>
    public const int MythicPercentileFieldNumber = 4;
    private double mythicPercentile_;
    /// <summary>
    ///  only relevant to Mythic
    ///  5 digit hex value of the leaderboard place
    /// </summary>
    public const int MythicLeaderboardPlaceFieldNumber = 5;
    private int mythicLeaderboardPlace_;
    /// <summary>
    ///  should only be set on alvivik accounts
    /// </summary>
    public const int IsAlvivikFieldNumber = 6;
    private bool isAlvivik_;
    /// <summary>
    /// SeatId and TeamId have no range check; any int is stored, and a nonzero value is written as
    /// a varint under tag 56 or 64.
    /// </summary>
    public const int SeatIdFieldNumber = 7;
    private int seatId_;
    public const int TeamIdFieldNumber = 8;
    private int teamId_;
    /// <summary>
    /// Field 9 is repeated, so its list and codec are declared beside the Commanders property
    /// instead of here.
    /// </summary>
    public const int CommandersFieldNumber = 9;
    public const int CosmeticsSelectionFieldNumber = 10;
    /// <summary>
    /// Null means no cosmetics selection; it is only written, hashed and compared as a value when
    /// non-null, and parsing or merging creates it on demand.
    /// </summary>
    private PreferredCosmetics cosmeticsSelection_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClientMatchPlayerInfoV2> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in its file descriptor, so the order of
      // messages in that descriptor matters.
      get { return ClientMatchPlayerInfoV2Reflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientMatchPlayerInfoV2() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientMatchPlayerInfoV2(ClientMatchPlayerInfoV2 other) : this() {
      // Deep copy: scalars and immutable strings are copied directly, while the commander list and
      // the nested message are cloned so edits to the copy never reach other.
      screenName_ = other.screenName_;
      rankingClass_ = other.rankingClass_;
      rankingTier_ = other.rankingTier_;
      mythicPercentile_ = other.mythicPercentile_;
      mythicLeaderboardPlace_ = other.mythicLeaderboardPlace_;
      isAlvivik_ = other.isAlvivik_;
      seatId_ = other.seatId_;
      teamId_ = other.teamId_;
      commanders_ = other.commanders_.Clone();
      // Null stays null rather than becoming an empty message, keeping Equals and the serialized
      // bytes the same as the source.
      cosmeticsSelection_ = other.cosmeticsSelection_ != null ? other.cosmeticsSelection_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientMatchPlayerInfoV2 Clone() {
      return new ClientMatchPlayerInfoV2(this);
    }

    private string screenName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ScreenName {
      get { return screenName_; }
      set {
        // Throws ArgumentNullException on null, so ScreenName is never null and the Length checks
        // in hashing, writing and sizing need no null test.
        screenName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private string rankingClass_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RankingClass {
      get { return rankingClass_; }
      set {
        // Same null rule as ScreenName; nothing checks that the string is one of the listed
        // classes.
        rankingClass_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankingTier {
      get { return rankingTier_; }
      set {
        // No range check: values outside 1-4 are stored and sent as given.
        rankingTier_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double MythicPercentile {
      get { return mythicPercentile_; }
      set {
        // Any double is accepted, including values outside 0 to 1 and NaN.
        mythicPercentile_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MythicLeaderboardPlace {
      get { return mythicLeaderboardPlace_; }
      set {
        mythicLeaderboardPlace_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAlvivik {
      get { return isAlvivik_; }
      set {
        isAlvivik_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamId {
      get { return teamId_; }
      set {
        teamId_ = value;
      }
    }

    /// <summary>
    /// Tag 74 is field 9 times 8 plus wire type 2 (9*8+2), so each commander is written as its own
    /// length-delimited record under that tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.CommanderInfo> _repeated_commanders_codec
        = pb::FieldCodec.ForMessage(74, global::SelbeRel.Models.Network.CommanderInfo.Parser);
    /// <summary>
    /// Readonly and never null; callers change the list in place through Commanders, which has no
    /// setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.CommanderInfo> commanders_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.CommanderInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.CommanderInfo> Commanders {
      get { return commanders_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreferredCosmetics CosmeticsSelection {
      get { return cosmeticsSelection_; }
      set {
        cosmeticsSelection_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClientMatchPlayerInfoV2);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClientMatchPlayerInfoV2 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ScreenName != other.ScreenName) return false;
      if (RankingClass != other.RankingClass) return false;
      if (RankingTier != other.RankingTier) return false;
      // Doubles compare by bit pattern, so two NaNs with identical bits are equal and 0.0 differs
      // from -0.0, unlike the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MythicPercentile, other.MythicPercentile)) return false;
      if (MythicLeaderboardPlace != other.MythicLeaderboardPlace) return false;
      if (IsAlvivik != other.IsAlvivik) return false;
      if (SeatId != other.SeatId) return false;
      if (TeamId != other.TeamId) return false;
      // Lists are equal only with equal commanders in the same order.
      if(!commanders_.Equals(other.commanders_)) return false;
      if (!object.Equals(CosmeticsSelection, other.CosmeticsSelection)) return false;
      // Unknown fields count toward equality, so two messages with the same known values still
      // differ if only one carried extra tags.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each non-default field XORs its hash into a seed of 1; default fields are skipped,
      // matching how they are left off the wire.
      int hash = 1;
      if (ScreenName.Length != 0) hash ^= ScreenName.GetHashCode();
      if (RankingClass.Length != 0) hash ^= RankingClass.GetHashCode();
      if (RankingTier != 0) hash ^= RankingTier.GetHashCode();
      if (MythicPercentile != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MythicPercentile);
      if (MythicLeaderboardPlace != 0) hash ^= MythicLeaderboardPlace.GetHashCode();
      if (IsAlvivik != false) hash ^= IsAlvivik.GetHashCode();
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      if (TeamId != 0) hash ^= TeamId.GetHashCode();
      hash ^= commanders_.GetHashCode();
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
      // Routes through the buffer-based writer, which ends up calling InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each block writes a tag, field number times 8 plus wire type, then the value, and only for
      // a non-default value; for example RankingTier 3 gives tag 24 (3*8+0) followed by the varint
      // byte 3.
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
      if (MythicPercentile != 0D) {
        // Tag 33 is field 4 with wire type 1, a fixed 8-byte little-endian double.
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
      // The codec writes every entry under tag 74 and writes nothing for an empty list.
      commanders_.WriteTo(ref output, _repeated_commanders_codec);
      if (cosmeticsSelection_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(CosmeticsSelection);
      }
      // Unknown fields go after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must stay in step with InternalWriteTo: each term is one tag byte plus the encoded value,
      // so RankingTier 3 adds 1+1, a set double 1+8, true 1+1, and a negative int32 1+10 because
      // such varints are sign-extended to 64 bits.
      int size = 0;
      if (ScreenName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ScreenName);
      }
      if (RankingClass.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RankingClass);
      }
      if (RankingTier != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankingTier);
      }
      if (MythicPercentile != 0D) {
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
      size += commanders_.CalculateSize(_repeated_commanders_codec);
      if (cosmeticsSelection_ != null) {
        // The 1 is tag 82; ComputeMessageSize includes the nested message's length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CosmeticsSelection);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClientMatchPlayerInfoV2 other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Scalars are copied only when the source holds a non-default value, so a merge can set a
      // field but never reset it to zero, empty or false.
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
      // Commanders from other are appended after the existing entries rather than replacing them.
      commanders_.Add(other.commanders_);
      if (other.cosmeticsSelection_ != null) {
        // The nested selection is merged field by field into the existing one, which is created
        // empty first if absent.
        if (cosmeticsSelection_ == null) {
          CosmeticsSelection = new PreferredCosmetics();
        }
        CosmeticsSelection.MergeFrom(other.CosmeticsSelection);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads through the buffer-based parser, which ends up in InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, ending the loop; a field seen twice overwrites
      // scalars, appends to commanders and merges into cosmetics.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not handled below, including a known field number sent with another wire type,
            // are stored so they can be written back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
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
          case 74: {
            commanders_.AddEntriesFrom(ref input, _repeated_commanders_codec);
            break;
          }
          case 82: {
            // Reuses any existing selection, including one set before parsing, so its fields
            // survive unless the input overwrites them.
            if (cosmeticsSelection_ == null) {
              CosmeticsSelection = new PreferredCosmetics();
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
