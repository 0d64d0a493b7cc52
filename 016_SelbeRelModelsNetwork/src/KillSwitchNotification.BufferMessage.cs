/*
 * Serializes, parses, compares and merges a message that holds two map fields, KillSwitches and
 * UxKillSwitches, through the Google.Protobuf buffer API. The public WriteTo and
 * MergeFrom(CodedInputStream) hand the work to the stream, and the stream calls back into the
 * explicit InternalWriteTo and InternalMergeFrom. CalculateSize must add up to exactly the bytes
 * that InternalWriteTo emits. Tags the parser does not recognise are kept in _unknownFields so
 * that they survive a parse-then-write round trip, and they also take part in equality, hashing,
 * sizing and merging.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class KillSwitchNotification : pb::IBufferMessage {
    /// <summary>
    /// One parser is shared by all callers, and its factory creates a fresh empty instance for each
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<KillSwitchNotification> _parser = new pb::MessageParser<KillSwitchNotification>(() => new KillSwitchNotification());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<KillSwitchNotification> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 requires this to be the first message type declared in the file descriptor built
      // by KillSwitchNotificationReflection.
      get { return global::SelbeRel.Models.Network.KillSwitchNotificationReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as KillSwitchNotification);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(KillSwitchNotification other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The maps are compared by their entries rather than by reference.
      if (!KillSwitches.Equals(other.KillSwitches)) return false;
      if (!UxKillSwitches.Equals(other.UxKillSwitches)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each part is folded in with XOR, so equal messages, whose parts are the same ones Equals
      // compares, give equal hashes.
      int hash = 1;
      hash ^= KillSwitches.GetHashCode();
      hash ^= UxKillSwitches.GetHashCode();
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
      // Field 1's map is written first, then field 2's, then any unknown fields. An empty map
      // writes no bytes at all.
      killSwitches_.WriteTo(ref output, _map_killswitches_codec);
      uxKillSwitches_.WriteTo(ref output, _map_uxkillswitches_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each map's size includes the tag and length prefix of every entry. Adding a field
      // therefore means updating this method and InternalWriteTo together.
      size += killSwitches_.CalculateSize(_map_killswitches_codec);
      size += uxKillSwitches_.CalculateSize(_map_uxkillswitches_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(KillSwitchNotification other) {
      if (other == null) {
        return;
      }
      // Entries from other are added into these maps, and a key present in both ends up with
      // other's value.
      killSwitches_.MergeFrom(other.killSwitches_);
      uxKillSwitches_.MergeFrom(other.uxKillSwitches_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag hold the wire type, and wire type 4 marks the end of a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // An unrecognised tag, including a known field number sent with an unexpected wire
            // type, is stored raw instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 is field 1 with wire type 2, since (1 << 3) | 2 = 10. Each occurrence carries
          // one map entry, so repeated occurrences keep adding entries.
          case 10: {
            killSwitches_.AddEntriesFrom(ref input, _map_killswitches_codec);
            break;
          }
          // Tag 18 is field 2 with wire type 2, since (2 << 3) | 2 = 18. It fills UxKillSwitches
          // the same way.
          case 18: {
            uxKillSwitches_.AddEntriesFrom(ref input, _map_uxkillswitches_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
