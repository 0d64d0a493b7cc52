/*
 * Holds one string, ChallengeId (field 1), as a protobuf message that can be copied, compared,
 * hashed, sized, written and read. Writing goes from WriteTo into InternalWriteTo, and reading
 * goes from MergeFrom(CodedInputStream) into InternalMergeFrom. Both paths and CalculateSize skip
 * ChallengeId when it is empty. They also carry along any fields the message does not recognise in
 * _unknownFields. The descriptor is the first message type of ChallengeExitReflection.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class ChallengeExit : pb::IMessage<ChallengeExit>, pb::IBufferMessage {
    private static readonly pb::MessageParser<ChallengeExit> _parser = new pb::MessageParser<ChallengeExit>(() => new ChallengeExit());
    /// <summary>
    /// Stays null until a field with an unrecognised tag is read or merged. Equals, GetHashCode,
    /// sizing and writing all handle it, so such fields survive a read-then-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChallengeExit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.ChallengeExitReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChallengeExit() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChallengeExit(ChallengeExit other) : this() {
      challengeId_ = other.challengeId_;
      // Cloning the set gives the copy its own unknown fields, so later merges into one message do
      // not show up in the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChallengeExit Clone() {
      return new ChallengeExit(this);
    }

    /// <summary>Field number for the "ChallengeId" field.</summary>
    public const int ChallengeIdFieldNumber = 1;
    private string challengeId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChallengeId {
      get { return challengeId_; }
      set {
        // CheckNotNull throws on null, so ChallengeId is never null and the Length checks
        // elsewhere cannot fail on it.
        challengeId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChallengeExit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChallengeExit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChallengeId != other.ChallengeId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty ChallengeId adds nothing to the hash, so two messages with an empty id and no
      // unknown fields both hash to 1.
      if (ChallengeId.Length != 0) hash ^= ChallengeId.GetHashCode();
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
        // Tag 10 is field number 1 shifted left three bits, combined with wire type 2 for
        // length-delimited data: (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteString(ChallengeId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChallengeId.Length != 0) {
        // One byte for tag 10 plus the length prefix and the UTF-8 bytes; for example, "abc" gives
        // 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChallengeId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChallengeExit other) {
      if (other == null) {
        return;
      }
      // An empty ChallengeId in other counts as unset, so this message keeps its current value.
      if (other.ChallengeId.Length != 0) {
        ChallengeId = other.ChallengeId;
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
      // The low three bits of a tag are the wire type, and 4 marks an end group, which ends this
      // message when it is read as a nested group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 10, including field 1 sent with another wire type, is kept in the
            // unknown fields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ChallengeId = input.ReadString();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
