/*
 * Serializes, parses, compares and merges a Lobby message that has three string fields (LobbyId,
 * LobbyName and OwnerPlayerId) and a repeated players_ field. Following proto3 rules, an empty
 * string counts as unset: it is not written, not sized, not hashed and never copied by a merge.
 * InternalWriteTo emits fields in field-number order, and CalculateSize must count exactly those
 * bytes. Parsing runs through InternalMergeFrom, which stores unrecognised tags in _unknownFields,
 * and those fields are then written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class Lobby : pb::IBufferMessage {
    /// <summary>
    /// One parser is shared by all callers, and its factory creates an empty Lobby for each parse.
    /// </summary>
    private static readonly pb::MessageParser<Lobby> _parser = new pb::MessageParser<Lobby>(() => new Lobby());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Lobby> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.LobbyReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Lobby);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Lobby other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != is an ordinal value comparison, so differences in case count.
      if (LobbyId != other.LobbyId) return false;
      if (LobbyName != other.LobbyName) return false;
      // The players lists are equal only if they hold equal elements in the same order.
      if(!players_.Equals(other.players_)) return false;
      if (OwnerPlayerId != other.OwnerPlayerId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping empty strings keeps the hash consistent with Equals, because an empty value is
      // the default on both sides.
      if (LobbyId.Length != 0) hash ^= LobbyId.GetHashCode();
      if (LobbyName.Length != 0) hash ^= LobbyName.GetHashCode();
      hash ^= players_.GetHashCode();
      if (OwnerPlayerId.Length != 0) hash ^= OwnerPlayerId.GetHashCode();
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
      // An empty LobbyId writes nothing, so it reads back as the default "" and round-trips
      // unchanged.
      if (LobbyId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(LobbyId);
      }
      if (LobbyName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(LobbyName);
      }
      // Players are written between fields 2 and 4 to keep field-number order. An empty list
      // writes nothing.
      players_.WriteTo(ref output, _repeated_players_codec);
      if (OwnerPlayerId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(OwnerPlayerId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LobbyId.Length != 0) {
        // The total is one tag byte plus ComputeStringSize, which counts a varint length and the
        // UTF-8 bytes. For example, "abc" takes 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LobbyId);
      }
      if (LobbyName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LobbyName);
      }
      size += players_.CalculateSize(_repeated_players_codec);
      if (OwnerPlayerId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OwnerPlayerId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Lobby other) {
      if (other == null) {
        return;
      }
      // An empty string in other does not overwrite this value, so a merge can never clear a
      // string field.
      if (other.LobbyId.Length != 0) {
        LobbyId = other.LobbyId;
      }
      if (other.LobbyName.Length != 0) {
        LobbyName = other.LobbyName;
      }
      // other's players are appended after the existing ones rather than replacing them. Merging
      // lists of 2 and 3 players gives 5, and duplicates are kept.
      players_.Add(other.players_);
      if (other.OwnerPlayerId.Length != 0) {
        OwnerPlayerId = other.OwnerPlayerId;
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
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a tag repeats, the later string replaces the earlier one.
            LobbyId = input.ReadString();
            break;
          }
          case 18: {
            LobbyName = input.ReadString();
            break;
          }
          case 26: {
            // Tag 26 is field 3 with wire type 2. Each occurrence adds entries to players_ through
            // the codec.
            players_.AddEntriesFrom(ref input, _repeated_players_codec);
            break;
          }
          case 34: {
            // Tag 34 is (4 << 3) | 2, the OwnerPlayerId field.
            OwnerPlayerId = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
