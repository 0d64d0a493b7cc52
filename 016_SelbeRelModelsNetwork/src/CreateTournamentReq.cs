/*
 * Holds one tournament-creation request as a protobuf message and moves it to and from the
 * protobuf binary format. WriteTo and CalculateSize cover four scalar fields and a repeated list
 * of TournamentPlayer messages. MergeFrom reads either another instance or a stream into an
 * existing object. Scalars equal to their default ("" or 0) are never written and never overwrite
 * a value during a merge. Tags this class does not recognise are kept in _unknownFields, so
 * re-serialising an object keeps data added by newer senders.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  #region Messages
  public sealed class CreateTournamentReq : pb::IMessage<CreateTournamentReq>
      , pb::IBufferMessage
      {
    /// <summary>
    /// Parsing through this parser starts from a fresh empty instance made by the lambda and merges
    /// the input into it.
    /// </summary>
    private static readonly pb::MessageParser<CreateTournamentReq> _parser = new pb::MessageParser<CreateTournamentReq>(() => new CreateTournamentReq());
    /// <summary>
    /// Stays null until a merge meets an unrecognised tag or unknown fields are copied in, so every
    /// use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreateTournamentReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 picks the first message type declared in the reflection descriptor, which this
      // class is bound to.
      get { return global::SelbeRel.Models.Network.CreateTournamentReqReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateTournamentReq() {
    }

    /// <summary>
    /// Strings and ints are copied by value, while Clone gives the copy its own player list, so
    /// later edits to either list do not show in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateTournamentReq(CreateTournamentReq other) : this() {
      tournamentId_ = other.tournamentId_;
      pairingTypeInternal_ = other.pairingTypeInternal_;
      maxRounds_ = other.maxRounds_;
      eventId_ = other.eventId_;
      tournamentPlayers_ = other.tournamentPlayers_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateTournamentReq Clone() {
      return new CreateTournamentReq(this);
    }

    /// <summary>Field number for the "tournamentId" field.</summary>
    public const int TournamentIdFieldNumber = 1;
    /// <summary>
    /// Starts as "" and the setter rejects null, so TournamentId.Length is always safe to read in
    /// the size, write and hash code.
    /// </summary>
    private string tournamentId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TournamentId {
      get { return tournamentId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so "" is the only way to clear the
        // field.
        tournamentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pairingTypeInternal" field.</summary>
    public const int PairingTypeInternalFieldNumber = 2;
    private int pairingTypeInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PairingTypeInternal {
      get { return pairingTypeInternal_; }
      set {
        pairingTypeInternal_ = value;
      }
    }

    /// <summary>Field number for the "maxRounds" field.</summary>
    public const int MaxRoundsFieldNumber = 3;
    private int maxRounds_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxRounds {
      get { return maxRounds_; }
      set {
        maxRounds_ = value;
      }
    }

    /// <summary>Field number for the "eventId" field.</summary>
    public const int EventIdFieldNumber = 4;
    private string eventId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EventId {
      get { return eventId_; }
      set {
        eventId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tournamentPlayers" field.</summary>
    public const int TournamentPlayersFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2: field 5 with the length-delimited wire type, which is how each
    /// TournamentPlayer entry is framed.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.TournamentPlayer> _repeated_tournamentPlayers_codec
        = pb::FieldCodec.ForMessage(42, global::SelbeRel.Models.Network.TournamentPlayer.Parser);
    /// <summary>
    /// Readonly with a get-only property, so callers fill the list in place, and merges append to
    /// it rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.TournamentPlayer> tournamentPlayers_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.TournamentPlayer>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.TournamentPlayer> TournamentPlayers {
      get { return tournamentPlayers_; }
    }

    /// <summary>
    /// A plain int cast, so any stored number, including one with no matching enum member, passes
    /// through unchecked in both directions.
    /// </summary>
    public global::SelbeRel.Enums.Tournament.PairingType PairingType {
      get { return (global::SelbeRel.Enums.Tournament.PairingType)PairingTypeInternal; }
      set {
        PairingTypeInternal = (int)value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CreateTournamentReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreateTournamentReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TournamentId != other.TournamentId) return false;
      if (PairingTypeInternal != other.PairingTypeInternal) return false;
      if (MaxRounds != other.MaxRounds) return false;
      if (EventId != other.EventId) return false;
      // RepeatedField equality compares count and each element in order, so the same players in a
      // different order are unequal.
      if(!tournamentPlayers_.Equals(other.tournamentPlayers_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Default scalars are skipped so that an unset field and a field set to 0 or "" hash the
      // same, which matches Equals treating them as equal.
      int hash = 1;
      if (TournamentId.Length != 0) hash ^= TournamentId.GetHashCode();
      if (PairingTypeInternal != 0) hash ^= PairingTypeInternal.GetHashCode();
      if (MaxRounds != 0) hash ^= MaxRounds.GetHashCode();
      if (EventId.Length != 0) hash ^= EventId.GetHashCode();
      hash ^= tournamentPlayers_.GetHashCode();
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
      // Tag 10 is (1 << 3) | 2, a length-delimited string; an empty TournamentId writes nothing at
      // all.
      if (TournamentId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TournamentId);
      }
      // Tag 16 is field 2 as a varint; a negative PairingTypeInternal still encodes as 10 bytes.
      if (PairingTypeInternal != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PairingTypeInternal);
      }
      if (MaxRounds != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxRounds);
      }
      if (EventId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(EventId);
      }
      // Writes one tag-42 entry per player in list order; an empty list writes nothing.
      tournamentPlayers_.WriteTo(ref output, _repeated_tournamentPlayers_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each "1 +" is the one-byte tag, which is enough because every field number here is below
      // 16; ComputeStringSize adds the length prefix and the UTF-8 bytes.
      if (TournamentId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TournamentId);
      }
      if (PairingTypeInternal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PairingTypeInternal);
      }
      if (MaxRounds != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxRounds);
      }
      if (EventId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EventId);
      }
      size += tournamentPlayers_.CalculateSize(_repeated_tournamentPlayers_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CreateTournamentReq other) {
      // A null source is ignored rather than treated as an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging a source with MaxRounds 0 leaves this
      // MaxRounds unchanged; a merge cannot reset a field to its default.
      if (other.TournamentId.Length != 0) {
        TournamentId = other.TournamentId;
      }
      if (other.PairingTypeInternal != 0) {
        PairingTypeInternal = other.PairingTypeInternal;
      }
      if (other.MaxRounds != 0) {
        MaxRounds = other.MaxRounds;
      }
      if (other.EventId.Length != 0) {
        EventId = other.EventId;
      }
      // Players are appended, so merging a source with 2 players into one with 3 leaves 5.
      tournamentPlayers_.Add(other.tournamentPlayers_);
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
            // Unrecognised tags, including known field numbers sent with an unexpected wire type,
            // are kept rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a field appears more than once in the stream, the last value read wins.
            TournamentId = input.ReadString();
            break;
          }
          case 16: {
            PairingTypeInternal = input.ReadInt32();
            break;
          }
          case 24: {
            MaxRounds = input.ReadInt32();
            break;
          }
          case 34: {
            EventId = input.ReadString();
            break;
          }
          case 42: {
            // Each occurrence of tag 42 appends parsed players, so entries spread across the
            // stream all end up in the list.
            tournamentPlayers_.AddEntriesFrom(ref input, _repeated_tournamentPlayers_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
