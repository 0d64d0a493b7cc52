/*
 * Holds one protobuf message describing a match: an endpoint host and port, four string
 * identifiers, a reconnect flag, a seat number, a list of string key/value entries and a list of
 * player records. Writing runs from WriteTo into InternalWriteTo, which emits only fields holding
 * non-default values, and CalculateSize must count exactly the same bytes. Reading runs from
 * Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on wire tags and
 * keeps tags it does not recognize in _unknownFields so they are written back out. Equals,
 * GetHashCode, the copy constructor and MergeFrom all cover the same ten fields plus those unknown
 * fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class ActiveMatchInfoV3 : pb::IMessage<ActiveMatchInfoV3>, pb::IBufferMessage {
    /// <summary>
    /// The factory builds an empty instance, so every parse starts from all-default fields and
    /// merges the wire data onto them.
    /// </summary>
    private static readonly pb::MessageParser<ActiveMatchInfoV3> _parser = new pb::MessageParser<ActiveMatchInfoV3>(() => new ActiveMatchInfoV3());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; InternalWriteTo, CalculateSize
    /// and GetHashCode test for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActiveMatchInfoV3> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type declared in the descriptor this type is registered
      // under.
      get { return global::SelbeRel.Models.Network.ActiveMatchInfoV3Reflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActiveMatchInfoV3() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActiveMatchInfoV3(ActiveMatchInfoV3 other) : this() {
      // Strings are immutable and the other singular fields are values, so direct assignment is
      // enough; only the two lists and the unknown-field set are cloned, so that editing the
      // copy's lists leaves the original's untouched.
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
    public ActiveMatchInfoV3 Clone() {
      return new ActiveMatchInfoV3(this);
    }

    /// <summary>Field number for the "MatchEndpointHost" field.</summary>
    public const int MatchEndpointHostFieldNumber = 1;
    private string matchEndpointHost_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MatchEndpointHost {
      get { return matchEndpointHost_; }
      set {
        // Null is rejected with an exception; an unset field is represented by the empty string,
        // which is also the value the encoder leaves off the wire.
        matchEndpointHost_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MatchEndpointPort" field.</summary>
    public const int MatchEndpointPortFieldNumber = 2;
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
    /// Tag 74 is (9 &lt;&lt; 3) | 2: each entry is written as its own length-delimited nested
    /// message under field 9.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.KeyValuePair_String_String> _repeated_clientMetadata_codec
        = pb::FieldCodec.ForMessage(74, global::SelbeRel.Models.Network.KeyValuePair_String_String.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so callers edit the list in place and it is never
    /// null.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.KeyValuePair_String_String> clientMetadata_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.KeyValuePair_String_String>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.KeyValuePair_String_String> ClientMetadata {
      get { return clientMetadata_; }
    }

    /// <summary>Field number for the "PlayerInfos" field.</summary>
    public const int PlayerInfosFieldNumber = 10;
    /// <summary>
    /// Tag 82 is (10 &lt;&lt; 3) | 2: each player record is a separate length-delimited entry under
    /// field 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.ClientMatchPlayerInfoV2> _repeated_playerInfos_codec
        = pb::FieldCodec.ForMessage(82, global::SelbeRel.Models.Network.ClientMatchPlayerInfoV2.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.ClientMatchPlayerInfoV2> playerInfos_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.ClientMatchPlayerInfoV2>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.ClientMatchPlayerInfoV2> PlayerInfos {
      get { return playerInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or an object of another type becomes null through the as cast, so the typed
      // overload returns false.
      return Equals(other as ActiveMatchInfoV3);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActiveMatchInfoV3 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Singular fields are compared by value in field order, and the first difference ends the
      // check.
      if (MatchEndpointHost != other.MatchEndpointHost) return false;
      if (MatchEndpointPort != other.MatchEndpointPort) return false;
      if (MatchId != other.MatchId) return false;
      if (McFabricId != other.McFabricId) return false;
      if (EventId != other.EventId) return false;
      if (Battlefield != other.Battlefield) return false;
      if (AllowReconnect != other.AllowReconnect) return false;
      if (YourSeat != other.YourSeat) return false;
      // List equality compares counts and then elements in order, so the same entries in a
      // different order make the messages unequal.
      if(!clientMetadata_.Equals(other.clientMetadata_)) return false;
      if(!playerInfos_.Equals(other.playerInfos_)) return false;
      // Static object.Equals treats two null unknown-field sets as equal, so messages that never
      // saw unknown data do not fail here.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Singular fields at their default are skipped, the same test the encoder uses, while both
      // lists are mixed in whether empty or not.
      int hash = 1;
      if (MatchEndpointHost.Length != 0) hash ^= MatchEndpointHost.GetHashCode();
      if (MatchEndpointPort != 0) hash ^= MatchEndpointPort.GetHashCode();
      if (MatchId.Length != 0) hash ^= MatchId.GetHashCode();
      if (McFabricId.Length != 0) hash ^= McFabricId.GetHashCode();
      if (EventId.Length != 0) hash ^= EventId.GetHashCode();
      if (Battlefield.Length != 0) hash ^= Battlefield.GetHashCode();
      // The flag contributes to the hash only when it is true.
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
      // Produces a JSON rendering through the library's diagnostic formatter, for logging and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based writer, which ends up calling InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Each literal is a precomputed tag (field &lt;&lt; 3) | wire type, for example 10 is field 1
    /// with type 2 for a length-prefixed string and 16 is field 2 with type 0 for a varint. Fields
    /// go out in ascending field number, and an all-default message with no unknown fields encodes
    /// to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (MatchEndpointHost.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(MatchEndpointHost);
      }
      // A port of 0 cannot be told apart from an unset port on the wire, so it is omitted.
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
      // False is the default, so only true is written: tag 56 (field 7, varint) followed by one
      // byte.
      if (AllowReconnect != false) {
        output.WriteRawTag(56);
        output.WriteBool(AllowReconnect);
      }
      if (YourSeat != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(YourSeat);
      }
      // Each list writes one tagged entry per element; an empty list writes nothing.
      clientMetadata_.WriteTo(ref output, _repeated_clientMetadata_codec);
      playerInfos_.WriteTo(ref output, _repeated_playerInfos_codec);
      // Unknown fields go last, after all known fields, so data this type could not interpret when
      // reading is passed through intact.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to match InternalWriteTo byte for byte, since the result is used to size buffers and
      // length prefixes when this message is nested. The leading 1 in each term is the tag, which
      // fits in one byte for field numbers up to 15.
      int size = 0;
      if (MatchEndpointHost.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their varint length prefix, so a
        // three-letter ASCII host costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MatchEndpointHost);
      }
      if (MatchEndpointPort != 0) {
        // Example: a port of 7777 is below 16384, so it is a two-byte varint and the field costs 1
        // + 2 = 3 bytes; a negative int32 always takes ten bytes.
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
        // One tag byte plus one byte holding the true value.
        size += 1 + 1;
      }
      if (YourSeat != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(YourSeat);
      }
      // Each codec's size already includes the tag and length prefix of every entry.
      size += clientMetadata_.CalculateSize(_repeated_clientMetadata_codec);
      size += playerInfos_.CalculateSize(_repeated_playerInfos_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActiveMatchInfoV3 other) {
      // Merging from null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this instance, so a source field left empty, 0 or false
      // never clears a value already set here.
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
      // Lists are appended to, not replaced, so merging the same source twice duplicates its
      // entries.
      clientMetadata_.Add(other.clientMetadata_);
      playerInfos_.Add(other.playerInfos_);
      // Unknown fields from both messages are combined into this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Goes through the buffer-based reader into InternalMergeFrom, so input is merged onto
      // current values rather than replacing the whole message.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 closes a group, so control goes back to whichever caller opened it.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number arriving with an unexpected
            // wire type, is stored in _unknownFields instead of being rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a singular field occurs more than once, each read overwrites the last, so the
            // final value in the input wins.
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
          // Each occurrence of tag 74 parses one nested entry and appends it to the list.
          case 74: {
            clientMetadata_.AddEntriesFrom(ref input, _repeated_clientMetadata_codec);
            break;
          }
          case 82: {
            playerInfos_.AddEntriesFrom(ref input, _repeated_playerInfos_codec);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
