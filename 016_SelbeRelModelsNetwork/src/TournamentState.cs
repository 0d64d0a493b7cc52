/*
 * Carries a tournament's state as a protobuf message: notification type, identifier, active and
 * inactive player lists, pairings, round limit, format name, pairing type, timeout and opponent
 * name. Scalars are written only when non-default. The three lists are written element by element
 * through static field codecs. Parsing routes each tag to its field, appends list entries and
 * keeps unrecognised fields. MergeFrom overwrites non-default scalars and appends lists, while the
 * copy constructor clones the lists, so a clone shares no list with its source. PairingType is an
 * enum view over the integer held in PairingTypeInternal.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network {

  /// <summary>
  /// Message for a tournament's state. Scalar fields at their default (Invalid, 0 or an empty
  /// string) are never written and read back as that default, so a receiver cannot tell an unset
  /// field from one set to zero.
  /// </summary>
  public sealed class TournamentState : IMessage<TournamentState>, IEquatable<TournamentState>, IDeepCloneable<TournamentState>, pb::IBufferMessage {
    /// <summary>
    /// Casts to and from PairingTypeInternal with no range check, so an integer from the wire that
    /// matches no PairingType member still round-trips unchanged.
    /// </summary>
    public SelbeRel.Enums.Tournament.PairingType PairingType {
      get { return (SelbeRel.Enums.Tournament.PairingType)PairingTypeInternal; }
      set { PairingTypeInternal = (int)value; }
    }
    /// <summary>
    /// Scalars from other replace this message's values only when non-default, and list entries
    /// from other are appended after the existing ones. For example, merging MaxRounds 0 with two
    /// players into MaxRounds 5 with one player gives MaxRounds 5 and three players.
    /// </summary>
    public void MergeFrom(TournamentState other) {
      if (other == null) {
        return;
      }
      if (other.TournamentNotificationType != global::SelbeRel.Models.Network.ETournamentNotificationType.Invalid) {
        TournamentNotificationType = other.TournamentNotificationType;
      }
      if (other.TournamentId.Length != 0) {
        TournamentId = other.TournamentId;
      }
      tournamentPlayers_.Add(other.tournamentPlayers_);
      tournamentPairings_.Add(other.tournamentPairings_);
      if (other.MaxRounds != 0) {
        MaxRounds = other.MaxRounds;
      }
      if (other.FormatName.Length != 0) {
        FormatName = other.FormatName;
      }
      if (other.PairingTypeInternal != 0) {
        PairingTypeInternal = other.PairingTypeInternal;
      }
      if (other.TimeoutSec != 0) {
        TimeoutSec = other.TimeoutSec;
      }
      if (other.OpponentDisplayName.Length != 0) {
        OpponentDisplayName = other.OpponentDisplayName;
      }
      inactivePlayers_.Add(other.inactivePlayers_);
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    private UnknownFieldSet _unknownFields;

    public const int TournamentNotificationTypeFieldNumber = 1;
    /// <summary>
    /// Invalid is the default, and while the field holds it, the field is left out of the wire form
    /// and the hash.
    /// </summary>
    private global::SelbeRel.Models.Network.ETournamentNotificationType tournamentNotificationType_ = global::SelbeRel.Models.Network.ETournamentNotificationType.Invalid;
    public const int TournamentIdFieldNumber = 2;
    private string tournamentId_ = "";
    public const int TournamentPlayersFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with length-delimited wire type (3 &lt;&lt; 3 | 2). Each player is written
    /// as its own nested message under this tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.TournamentPlayer> _repeated_tournamentPlayers_codec
        = pb::FieldCodec.ForMessage(26, global::SelbeRel.Models.Network.TournamentPlayer.Parser);
    /// <summary>
    /// The property exposes this list without a setter, so callers edit it in place instead of
    /// replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.TournamentPlayer> tournamentPlayers_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.TournamentPlayer>();
    public const int TournamentPairingsFieldNumber = 4;
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.TournamentPairing> _repeated_tournamentPairings_codec
        = pb::FieldCodec.ForMessage(34, global::SelbeRel.Models.Network.TournamentPairing.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.TournamentPairing> tournamentPairings_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.TournamentPairing>();
    public const int MaxRoundsFieldNumber = 5;
    private int maxRounds_;
    public const int FormatNameFieldNumber = 6;
    private string formatName_ = "";
    public const int PairingTypeInternalFieldNumber = 7;
    private int pairingTypeInternal_;
    public const int TimeoutSecFieldNumber = 8;
    private int timeoutSec_;
    public const int OpponentDisplayNameFieldNumber = 9;
    private string opponentDisplayName_ = "";
    public const int InactivePlayersFieldNumber = 10;
    /// <summary>
    /// Uses the same TournamentPlayer parser as field 3 but tag 82 (field 10, length-delimited),
    /// which keeps the active and inactive lists apart on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.TournamentPlayer> _repeated_inactivePlayers_codec
        = pb::FieldCodec.ForMessage(82, global::SelbeRel.Models.Network.TournamentPlayer.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.TournamentPlayer> inactivePlayers_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.TournamentPlayer>();

    public static pb::MessageParser<TournamentState> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.TournamentStateReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TournamentState() {
    }

    public TournamentState(TournamentState other) : this() {
      tournamentNotificationType_ = other.tournamentNotificationType_;
      tournamentId_ = other.tournamentId_;
      // Cloning a RepeatedField of messages clones each element, so edits to the clone's players
      // do not reach the source.
      tournamentPlayers_ = other.tournamentPlayers_.Clone();
      tournamentPairings_ = other.tournamentPairings_.Clone();
      maxRounds_ = other.maxRounds_;
      formatName_ = other.formatName_;
      pairingTypeInternal_ = other.pairingTypeInternal_;
      timeoutSec_ = other.timeoutSec_;
      opponentDisplayName_ = other.opponentDisplayName_;
      inactivePlayers_ = other.inactivePlayers_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TournamentState Clone() {
      return new TournamentState(this);
    }

    public global::SelbeRel.Models.Network.ETournamentNotificationType TournamentNotificationType {
      get { return tournamentNotificationType_; }
      set {
        tournamentNotificationType_ = value;
      }
    }

    public string TournamentId {
      get { return tournamentId_; }
      set {
        // Null throws ArgumentNullException. An empty string means unset and is also what the wire
        // omits.
        tournamentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public pbc::RepeatedField<global::SelbeRel.Models.Network.TournamentPlayer> TournamentPlayers {
      get { return tournamentPlayers_; }
    }

    public pbc::RepeatedField<global::SelbeRel.Models.Network.TournamentPairing> TournamentPairings {
      get { return tournamentPairings_; }
    }

    public int MaxRounds {
      get { return maxRounds_; }
      set {
        maxRounds_ = value;
      }
    }

    public string FormatName {
      get { return formatName_; }
      set {
        formatName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int PairingTypeInternal {
      get { return pairingTypeInternal_; }
      set {
        pairingTypeInternal_ = value;
      }
    }

    public int TimeoutSec {
      get { return timeoutSec_; }
      set {
        timeoutSec_ = value;
      }
    }

    public string OpponentDisplayName {
      get { return opponentDisplayName_; }
      set {
        opponentDisplayName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public pbc::RepeatedField<global::SelbeRel.Models.Network.TournamentPlayer> InactivePlayers {
      get { return inactivePlayers_; }
    }

    public override bool Equals(object other) {
      return Equals(other as TournamentState);
    }

    public bool Equals(TournamentState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TournamentNotificationType != other.TournamentNotificationType) return false;
      if (TournamentId != other.TournamentId) return false;
      // RepeatedField equality compares counts and then elements in order, so the same players in
      // a different order make the messages unequal.
      if(!tournamentPlayers_.Equals(other.tournamentPlayers_)) return false;
      if(!tournamentPairings_.Equals(other.tournamentPairings_)) return false;
      if (MaxRounds != other.MaxRounds) return false;
      if (FormatName != other.FormatName) return false;
      if (PairingTypeInternal != other.PairingTypeInternal) return false;
      if (TimeoutSec != other.TimeoutSec) return false;
      if (OpponentDisplayName != other.OpponentDisplayName) return false;
      if(!inactivePlayers_.Equals(other.inactivePlayers_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Skipping defaults keeps the hash in step with the wire form, where those fields are also
      // absent.
      if (TournamentNotificationType != global::SelbeRel.Models.Network.ETournamentNotificationType.Invalid) hash ^= TournamentNotificationType.GetHashCode();
      if (TournamentId.Length != 0) hash ^= TournamentId.GetHashCode();
      hash ^= tournamentPlayers_.GetHashCode();
      hash ^= tournamentPairings_.GetHashCode();
      if (MaxRounds != 0) hash ^= MaxRounds.GetHashCode();
      if (FormatName.Length != 0) hash ^= FormatName.GetHashCode();
      if (PairingTypeInternal != 0) hash ^= PairingTypeInternal.GetHashCode();
      if (TimeoutSec != 0) hash ^= TimeoutSec.GetHashCode();
      if (OpponentDisplayName.Length != 0) hash ^= OpponentDisplayName.GetHashCode();
      hash ^= inactivePlayers_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Fields go out in ascending field-number order, and each list sits between the scalars around
    /// it.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (TournamentNotificationType != global::SelbeRel.Models.Network.ETournamentNotificationType.Invalid) {
        output.WriteRawTag(8);
        // Any integer held in the enum is emitted as is, including values not declared in
        // ETournamentNotificationType.
        output.WriteEnum((int) TournamentNotificationType);
      }
      if (TournamentId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(TournamentId);
      }
      tournamentPlayers_.WriteTo(ref output, _repeated_tournamentPlayers_codec);
      tournamentPairings_.WriteTo(ref output, _repeated_tournamentPairings_codec);
      if (MaxRounds != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(MaxRounds);
      }
      if (FormatName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(FormatName);
      }
      if (PairingTypeInternal != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(PairingTypeInternal);
      }
      if (TimeoutSec != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(TimeoutSec);
      }
      if (OpponentDisplayName.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(OpponentDisplayName);
      }
      inactivePlayers_.WriteTo(ref output, _repeated_inactivePlayers_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Mirrors InternalWriteTo field by field. The 1 added per scalar is its one-byte tag, since
    /// every field number here is below 16, and list sizes come from the same codecs used for
    /// writing. A change to one method must be matched in the other, or a buffer sized from this
    /// result will not fit the bytes written.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (TournamentNotificationType != global::SelbeRel.Models.Network.ETournamentNotificationType.Invalid) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TournamentNotificationType);
      }
      if (TournamentId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TournamentId);
      }
      size += tournamentPlayers_.CalculateSize(_repeated_tournamentPlayers_codec);
      size += tournamentPairings_.CalculateSize(_repeated_tournamentPairings_codec);
      if (MaxRounds != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxRounds);
      }
      if (FormatName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FormatName);
      }
      if (PairingTypeInternal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PairingTypeInternal);
      }
      if (TimeoutSec != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeoutSec);
      }
      if (OpponentDisplayName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OpponentDisplayName);
      }
      size += inactivePlayers_.CalculateSize(_repeated_inactivePlayers_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the message. A scalar seen twice keeps its
    /// last value, each list tag appends one element, and anything else goes to the unknown-field
    /// set.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if(tag == 8) {
        // The cast does not validate, so an undeclared number is kept as that number.
        TournamentNotificationType = (global::SelbeRel.Models.Network.ETournamentNotificationType) input.ReadEnum();
        continue;
      }
      if (tag == 18) {
        TournamentId = input.ReadString();
        continue;
      }
      if (tag == 26) {
        tournamentPlayers_.AddEntriesFrom(ref input, _repeated_tournamentPlayers_codec);
        continue;
      }
      if (tag == 34) {
        tournamentPairings_.AddEntriesFrom(ref input, _repeated_tournamentPairings_codec);
        continue;
      }
      if (tag == 40) {
        MaxRounds = input.ReadInt32();
        continue;
      }
      if (tag == 50) {
        FormatName = input.ReadString();
        continue;
      }
      if (tag == 56) {
        PairingTypeInternal = input.ReadInt32();
        continue;
      }
      if (tag == 64) {
        TimeoutSec = input.ReadInt32();
        continue;
      }
      if (tag == 74) {
        OpponentDisplayName = input.ReadString();
        continue;
      }
      if (tag == 82) {
        inactivePlayers_.AddEntriesFrom(ref input, _repeated_inactivePlayers_codec);
        continue;
      }
        // Unrecognised tags land here, including a known field number arriving with another wire
        // type. InternalWriteTo writes them back unchanged.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }
    /// <summary>
    /// Each parse starts from the parameterless constructor, so every field begins at its default.
    /// </summary>
    private static readonly pb::MessageParser<TournamentState> _parser = new pb::MessageParser<TournamentState>(() => new TournamentState());
  }
}
