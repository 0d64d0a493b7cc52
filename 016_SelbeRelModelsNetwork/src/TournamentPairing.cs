/*
 * Defines TournamentPairing, a message with four strings and two int32 values, plus its protobuf
 * copy, comparison, size, write and parse members. Its descriptor is the first message type in
 * TournamentPairingReflection's file. The six fields appear in the same order in the copy
 * constructor, Equals, GetHashCode, InternalWriteTo, CalculateSize, MergeFrom and
 * InternalMergeFrom, so a new field has to be added to each of them. Defaults (the empty string
 * and 0) are left out of the encoding and never overwrite on merge, and unknown tags are kept.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class TournamentPairing : pb::IMessage<TournamentPairing>, pb::IBufferMessage {
    /// <summary>
    /// Static and shared, so each parse starts from a fresh empty instance built by this factory.
    /// </summary>
    private static readonly pb::MessageParser<TournamentPairing> _parser = new pb::MessageParser<TournamentPairing>(() => new TournamentPairing());
    /// <summary>
    /// Null until an unknown tag is parsed or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TournamentPairing> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.TournamentPairingReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentPairing() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentPairing(TournamentPairing other) : this() {
      playerOneDisplayName_ = other.playerOneDisplayName_;
      playerOneId_ = other.playerOneId_;
      playerTwoDisplayName_ = other.playerTwoDisplayName_;
      playerTwoId_ = other.playerTwoId_;
      tournamentMatchResultInternal_ = other.tournamentMatchResultInternal_;
      round_ = other.round_;
      // The unknown set is cloned so the two instances can be changed independently.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentPairing Clone() {
      return new TournamentPairing(this);
    }

    /// <summary>Field number for the "PlayerOneDisplayName" field.</summary>
    public const int PlayerOneDisplayNameFieldNumber = 1;
    private string playerOneDisplayName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerOneDisplayName {
      get { return playerOneDisplayName_; }
      set {
        // Rejects null with ArgumentNullException; the empty string is the unset value.
        playerOneDisplayName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerOneId" field.</summary>
    public const int PlayerOneIdFieldNumber = 2;
    private string playerOneId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerOneId {
      get { return playerOneId_; }
      set {
        playerOneId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerTwoDisplayName" field.</summary>
    public const int PlayerTwoDisplayNameFieldNumber = 3;
    private string playerTwoDisplayName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerTwoDisplayName {
      get { return playerTwoDisplayName_; }
      set {
        playerTwoDisplayName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerTwoId" field.</summary>
    public const int PlayerTwoIdFieldNumber = 4;
    private string playerTwoId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerTwoId {
      get { return playerTwoId_; }
      set {
        playerTwoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TournamentMatchResultInternal" field.</summary>
    public const int TournamentMatchResultInternalFieldNumber = 5;
    /// <summary>
    /// A raw int with no enum check; 0 means unset and is not written.
    /// </summary>
    private int tournamentMatchResultInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TournamentMatchResultInternal {
      get { return tournamentMatchResultInternal_; }
      set {
        tournamentMatchResultInternal_ = value;
      }
    }

    /// <summary>Field number for the "Round" field.</summary>
    public const int RoundFieldNumber = 6;
    /// <summary>
    /// No range check here, so negative round numbers are stored and encoded as 10-byte varints.
    /// </summary>
    private int round_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Round {
      get { return round_; }
      set {
        round_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TournamentPairing);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TournamentPairing other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each string is compared ordinally, and the first difference returns false without checking
      // the rest.
      if (PlayerOneDisplayName != other.PlayerOneDisplayName) return false;
      if (PlayerOneId != other.PlayerOneId) return false;
      if (PlayerTwoDisplayName != other.PlayerTwoDisplayName) return false;
      if (PlayerTwoId != other.PlayerTwoId) return false;
      if (TournamentMatchResultInternal != other.TournamentMatchResultInternal) return false;
      if (Round != other.Round) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1, each non-default field is XORed in. A message with only Round 2 set hashes
      // to 1 ^ 2 = 3, since int.GetHashCode returns the value itself.
      int hash = 1;
      if (PlayerOneDisplayName.Length != 0) hash ^= PlayerOneDisplayName.GetHashCode();
      if (PlayerOneId.Length != 0) hash ^= PlayerOneId.GetHashCode();
      if (PlayerTwoDisplayName.Length != 0) hash ^= PlayerTwoDisplayName.GetHashCode();
      if (PlayerTwoId.Length != 0) hash ^= PlayerTwoId.GetHashCode();
      if (TournamentMatchResultInternal != 0) hash ^= TournamentMatchResultInternal.GetHashCode();
      if (Round != 0) hash ^= Round.GetHashCode();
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
      if (PlayerOneDisplayName.Length != 0) {
        // 10 = (1 << 3) | 2: field 1, length-delimited.
        output.WriteRawTag(10);
        output.WriteString(PlayerOneDisplayName);
      }
      if (PlayerOneId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PlayerOneId);
      }
      if (PlayerTwoDisplayName.Length != 0) {
        // 26 = (3 << 3) | 2: field 3, length-delimited.
        output.WriteRawTag(26);
        output.WriteString(PlayerTwoDisplayName);
      }
      if (PlayerTwoId.Length != 0) {
        // 34 = (4 << 3) | 2: field 4, length-delimited.
        output.WriteRawTag(34);
        output.WriteString(PlayerTwoId);
      }
      if (TournamentMatchResultInternal != 0) {
        // 40 = (5 << 3) | 0: field 5, varint.
        output.WriteRawTag(40);
        output.WriteInt32(TournamentMatchResultInternal);
      }
      if (Round != 0) {
        // 48 = (6 << 3) | 0: field 6, varint.
        output.WriteRawTag(48);
        output.WriteInt32(Round);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerOneDisplayName.Length != 0) {
        // Every field number here is at most 15, so each tag fits in the single byte counted here.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerOneDisplayName);
      }
      if (PlayerOneId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerOneId);
      }
      if (PlayerTwoDisplayName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerTwoDisplayName);
      }
      if (PlayerTwoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerTwoId);
      }
      if (TournamentMatchResultInternal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TournamentMatchResultInternal);
      }
      if (Round != 0) {
        // A Round of 2 adds 1 + 1 = 2 bytes, and 300 adds 1 + 2 = 3, since 300 needs two varint
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Round);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TournamentPairing other) {
      if (other == null) {
        return;
      }
      // Fields merge one by one, so a source with only PlayerTwoId set changes just that field and
      // leaves the rest.
      if (other.PlayerOneDisplayName.Length != 0) {
        PlayerOneDisplayName = other.PlayerOneDisplayName;
      }
      if (other.PlayerOneId.Length != 0) {
        PlayerOneId = other.PlayerOneId;
      }
      if (other.PlayerTwoDisplayName.Length != 0) {
        PlayerTwoDisplayName = other.PlayerTwoDisplayName;
      }
      if (other.PlayerTwoId.Length != 0) {
        PlayerTwoId = other.PlayerTwoId;
      }
      if (other.TournamentMatchResultInternal != 0) {
        TournamentMatchResultInternal = other.TournamentMatchResultInternal;
      }
      // A source Round of 0 looks the same as unset, so it leaves the current round in place.
      if (other.Round != 0) {
        Round = other.Round;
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
      // The loop ends when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than the six below are kept rather than dropped, including a known field
            // sent with the wrong wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            PlayerOneDisplayName = input.ReadString();
            break;
          }
          case 18: {
            PlayerOneId = input.ReadString();
            break;
          }
          case 26: {
            PlayerTwoDisplayName = input.ReadString();
            break;
          }
          case 34: {
            PlayerTwoId = input.ReadString();
            break;
          }
          case 40: {
            TournamentMatchResultInternal = input.ReadInt32();
            break;
          }
          case 48: {
            // Read as an int32; a later occurrence of the same field replaces the earlier one.
            Round = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
