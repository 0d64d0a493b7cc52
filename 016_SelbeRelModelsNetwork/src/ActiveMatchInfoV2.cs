/*
 * Holds one message describing an active match and converts it to and from the Protocol Buffers
 * binary form. The message carries an endpoint host and port, four string identifiers, a reconnect
 * flag, a YourSeat number, and two repeated lists of submessages. Reading goes through Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, and writing goes through WriteTo into
 * InternalWriteTo, with CalculateSize predicting the same byte count. Scalars follow proto3 rules:
 * a field left at its default (empty string, zero, false) is not written, hashed or copied by a
 * merge. Unrecognised tags are kept in _unknownFields, so they survive a read-then-write round
 * trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace SelbeRel.Models.Network {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ActiveMatchInfoV2 : pb::IMessage<ActiveMatchInfoV2>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers, and its factory supplies a fresh, empty instance for
    /// each parse, so parsing never changes an existing message.
    /// </summary>
    private static readonly pb::MessageParser<ActiveMatchInfoV2> _parser = new pb::MessageParser<ActiveMatchInfoV2>(() => new ActiveMatchInfoV2());
    /// <summary>
    /// Stays null until a tag outside fields 1 to 10 is read or merged in, so every member checks
    /// for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActiveMatchInfoV2> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The message is the first type, index 0, in the file descriptor held by
      // ActiveMatchInfoV2Reflection.
      get { return global::SelbeRel.Models.Network.ActiveMatchInfoV2Reflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActiveMatchInfoV2() {
    }

    /// <summary>
    /// Clone uses this constructor. Strings and value fields are copied by assignment because
    /// strings are immutable, while both lists and the unknown set are cloned, so adding to the
    /// copy's lists leaves the original's lists unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActiveMatchInfoV2(ActiveMatchInfoV2 other) : this() {
      matchEndpointHost_ = other.matchEndpointHost_;
      matchEndpointPort_ = other.matchEndpointPort_;
      matchId_ = other.matchId_;
      mcFabricId_ = other.mcFabricId_;
      eventId_ = other.eventId_;
      battlefield_ = other.battlefield_;
      allowReconnect_ = other.allowReconnect_;
      yourSeat_ = other.yourSeat_;
      clientMetadata_ = other.clientMetadata_.Clone();
      playerInfos_ = other.playerInfos_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActiveMatchInfoV2 Clone() {
      return new ActiveMatchInfoV2(this);
    }

    /// <summary>Field number for the "MatchEndpointHost" field.</summary>
    public const int MatchEndpointHostFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, not null, and the setter's CheckNotNull throws
    /// ArgumentNullException on null. The Length tests used elsewhere therefore never meet a null.
    /// </summary>
    private string matchEndpointHost_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MatchEndpointHost {
      get { return matchEndpointHost_; }
      set {
        matchEndpointHost_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MatchEndpointPort" field.</summary>
    public const int MatchEndpointPortFieldNumber = 2;
    /// <summary>
    /// There is no range check, and zero counts as unset, so a port of 0 is never written.
    /// </summary>
    private int matchEndpointPort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MatchEndpointPort {
      get { return matchEndpointPort_; }
      set {
        matchEndpointPort_ = value;
      }
    }

    /// <summary>Field number for the "MatchId" field.</summary>
    public const int MatchIdFieldNumber = 3;
    private string matchId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MatchId {
      get { return matchId_; }
      set {
        matchId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "McFabricId" field.</summary>
    public const int McFabricIdFieldNumber = 4;
    private string mcFabricId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string McFabricId {
      get { return mcFabricId_; }
      set {
        mcFabricId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EventId" field.</summary>
    public const int EventIdFieldNumber = 5;
    private string eventId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EventId {
      get { return eventId_; }
      set {
        eventId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Battlefield" field.</summary>
    public const int BattlefieldFieldNumber = 6;
    private string battlefield_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Battlefield {
      get { return battlefield_; }
      set {
        battlefield_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AllowReconnect" field.</summary>
    public const int AllowReconnectFieldNumber = 7;
    /// <summary>
    /// false is the default and is dropped from output, so a reader cannot tell an explicit false
    /// from an absent field.
    /// </summary>
    private bool allowReconnect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AllowReconnect {
      get { return allowReconnect_; }
      set {
        allowReconnect_ = value;
      }
    }

    /// <summary>Field number for the "YourSeat" field.</summary>
    public const int YourSeatFieldNumber = 8;
    private int yourSeat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int YourSeat {
      get { return yourSeat_; }
      set {
        yourSeat_ = value;
      }
    }

    /// <summary>Field number for the "ClientMetadata" field.</summary>
    public const int ClientMetadataFieldNumber = 9;
    /// <summary>
    /// Tag 74 is the field number times 8 plus wire type 2 (length-delimited): 9 * 8 + 2 = 74. Each
    /// list entry is written as its own tagged, length-prefixed submessage.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.KeyValuePair_String_String> _repeated_clientMetadata_codec
        = pb::FieldCodec.ForMessage(74, global::SelbeRel.Models.Network.KeyValuePair_String_String.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.KeyValuePair_String_String> clientMetadata_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.KeyValuePair_String_String>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.KeyValuePair_String_String> ClientMetadata {
      // The property is getter-only, so the list itself cannot be replaced; callers add or clear
      // entries in place, and parsing and merging append to it.
      get { return clientMetadata_; }
    }

    /// <summary>Field number for the "PlayerInfos" field.</summary>
    public const int PlayerInfosFieldNumber = 10;
    /// <summary>
    /// Tag 82 is built the same way for field 10: 10 * 8 + 2 = 82.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.ClientMatchPlayerInfo> _repeated_playerInfos_codec
        = pb::FieldCodec.ForMessage(82, global::SelbeRel.Models.Network.ClientMatchPlayerInfo.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.ClientMatchPlayerInfo> playerInfos_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.ClientMatchPlayerInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.ClientMatchPlayerInfo> PlayerInfos {
      get { return playerInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Null or an object of another type becomes null through the as cast, and the typed overload
      // then returns false.
      return Equals(other as ActiveMatchInfoV2);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActiveMatchInfoV2 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared by value. Unknown fields are compared last, so two messages that
      // differ only in unrecognised data are not equal.
      if (MatchEndpointHost != other.MatchEndpointHost) return false;
      if (MatchEndpointPort != other.MatchEndpointPort) return false;
      if (MatchId != other.MatchId) return false;
      if (McFabricId != other.McFabricId) return false;
      if (EventId != other.EventId) return false;
      if (Battlefield != other.Battlefield) return false;
      if (AllowReconnect != other.AllowReconnect) return false;
      if (YourSeat != other.YourSeat) return false;
      if(!clientMetadata_.Equals(other.clientMetadata_)) return false;
      if(!playerInfos_.Equals(other.playerInfos_)) return false;
      // The static object.Equals treats two null unknown sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A field at its default leaves the hash unchanged. For example, an instance whose only
      // setting is MatchEndpointPort = 0 hashes to 1, the same as an empty instance, which agrees
      // with Equals.
      int hash = 1;
      if (MatchEndpointHost.Length != 0) hash ^= MatchEndpointHost.GetHashCode();
      if (MatchEndpointPort != 0) hash ^= MatchEndpointPort.GetHashCode();
      if (MatchId.Length != 0) hash ^= MatchId.GetHashCode();
      if (McFabricId.Length != 0) hash ^= McFabricId.GetHashCode();
      if (EventId.Length != 0) hash ^= EventId.GetHashCode();
      if (Battlefield.Length != 0) hash ^= Battlefield.GetHashCode();
      if (AllowReconnect != false) hash ^= AllowReconnect.GetHashCode();
      if (YourSeat != 0) hash ^= YourSeat.GetHashCode();
      hash ^= clientMetadata_.GetHashCode();
      hash ^= playerInfos_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the library's JSON diagnostic text, meant for logs and debugging rather than as a
      // wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order. Each one-byte tag is the field number
      // times 8 plus the wire type: 10 = 1 * 8 + 2 for a string, and 16 = 2 * 8 + 0 for a varint.
      // An all-default message with no unknown fields writes zero bytes.
      if (MatchEndpointHost.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(MatchEndpointHost);
      }
      if (MatchEndpointPort != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MatchEndpointPort);
      }
      if (MatchId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(MatchId);
      }
      if (McFabricId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(McFabricId);
      }
      if (EventId.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(EventId);
      }
      if (Battlefield.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Battlefield);
      }
      if (AllowReconnect != false) {
        output.WriteRawTag(56);
        output.WriteBool(AllowReconnect);
      }
      if (YourSeat != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(YourSeat);
      }
      // An empty list writes nothing, and a list of three entries writes three separate tag-74
      // records.
      clientMetadata_.WriteTo(ref output, _repeated_clientMetadata_codec);
      playerInfos_.WriteTo(ref output, _repeated_playerInfos_codec);
      // Unknown fields go last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every condition here has to mirror InternalWriteTo, or the computed size and the bytes
      // actually written will disagree.
      int size = 0;
      if (MatchEndpointHost.Length != 0) {
        // The leading 1 is the tag byte, and every field number here is below 16, so each tag fits
        // in one byte. ComputeStringSize adds the UTF-8 length plus its varint length prefix, so
        // "abc" costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MatchEndpointHost);
      }
      if (MatchEndpointPort != 0) {
        // Int32 values are varints: 300 takes 2 bytes, giving 3 in total. A negative value is
        // sign-extended to 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MatchEndpointPort);
      }
      if (MatchId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MatchId);
      }
      if (McFabricId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(McFabricId);
      }
      if (EventId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EventId);
      }
      if (Battlefield.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Battlefield);
      }
      if (AllowReconnect != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (YourSeat != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(YourSeat);
      }
      size += clientMetadata_.CalculateSize(_repeated_clientMetadata_codec);
      size += playerInfos_.CalculateSize(_repeated_playerInfos_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActiveMatchInfoV2 other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a merge can never reset a field to empty,
      // zero or false; a direct assignment is needed for that.
      if (other.MatchEndpointHost.Length != 0) {
        MatchEndpointHost = other.MatchEndpointHost;
      }
      if (other.MatchEndpointPort != 0) {
        MatchEndpointPort = other.MatchEndpointPort;
      }
      if (other.MatchId.Length != 0) {
        MatchId = other.MatchId;
      }
      if (other.McFabricId.Length != 0) {
        McFabricId = other.McFabricId;
      }
      if (other.EventId.Length != 0) {
        EventId = other.EventId;
      }
      if (other.Battlefield.Length != 0) {
        Battlefield = other.Battlefield;
      }
      if (other.AllowReconnect != false) {
        AllowReconnect = other.AllowReconnect;
      }
      if (other.YourSeat != 0) {
        YourSeat = other.YourSeat;
      }
      // Lists append rather than replace. Merging a source with 2 PlayerInfos entries into a
      // target that already has 3 leaves the target with 5.
      clientMetadata_.Add(other.clientMetadata_);
      playerInfos_.Add(other.playerInfos_);
      // May create the unknown set if only the source has one.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reading into an existing instance merges: scalars read from the stream overwrite, and
      // lists append.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A known field number sent with
      // another wire type, such as tag 8 for field 1 as a varint, matches no case and is kept as
      // unknown.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are stored rather than skipped, so they are written back out on
            // serialisation.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a scalar tag appears more than once in the input, the last value read wins.
            MatchEndpointHost = input.ReadString();
            break;
          }
          case 16: {
            MatchEndpointPort = input.ReadInt32();
            break;
          }
          case 26: {
            MatchId = input.ReadString();
            break;
          }
          case 34: {
            McFabricId = input.ReadString();
            break;
          }
          case 42: {
            EventId = input.ReadString();
            break;
          }
          case 50: {
            Battlefield = input.ReadString();
            break;
          }
          case 56: {
            AllowReconnect = input.ReadBool();
            break;
          }
          case 64: {
            YourSeat = input.ReadInt32();
            break;
          }
          case 74: {
            // Each call reads one tagged entry and appends it; the list arrives as many separate
            // tag-74 records, each adding one item.
            clientMetadata_.AddEntriesFrom(ref input, _repeated_clientMetadata_codec);
            break;
          }
          case 82: {
            // Field 10 is handled the same way, with one appended ClientMatchPlayerInfo for each
            // tag-82 record.
            playerInfos_.AddEntriesFrom(ref input, _repeated_playerInfos_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    #endregion
  }
}

#endregion Designer generated code
