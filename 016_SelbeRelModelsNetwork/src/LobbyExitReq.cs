/*
 * Models a request naming one lobby by id, and gives it protobuf binary serialization, parsing,
 * copying, merging and equality. The only data field is LobbyId (field 1, tag 10), plus a set of
 * unrecognized fields carried through unchanged. Output is produced by WriteTo handing the message
 * to WriteRawMessage, which calls InternalWriteTo. Input arrives through Parser or
 * MergeFrom(CodedInputStream) and ReadRawMessage, which calls InternalMergeFrom. Any edit to the
 * field has to be made in the writer, the size count and the reader together.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class LobbyExitReq : pb::IMessage<LobbyExitReq>, pb::IBufferMessage {
    /// <summary>
    /// The factory gives the shared parser a new empty LobbyExitReq for every message it reads.
    /// </summary>
    private static readonly pb::MessageParser<LobbyExitReq> _parser = new pb::MessageParser<LobbyExitReq>(() => new LobbyExitReq());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LobbyExitReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The message's descriptor is entry 0 of the message types in LobbyExitReqReflection's file
      // descriptor.
      get { return global::SelbeRel.Models.Network.LobbyExitReqReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LobbyExitReq() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LobbyExitReq(LobbyExitReq other) : this() {
      // String values are immutable, so sharing the reference cannot leak changes between copies.
      lobbyId_ = other.lobbyId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LobbyExitReq Clone() {
      return new LobbyExitReq(this);
    }

    /// <summary>Field number for the "LobbyId" field.</summary>
    public const int LobbyIdFieldNumber = 1;
    private string lobbyId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LobbyId {
      get { return lobbyId_; }
      set {
        // Null is rejected by CheckNotNull with an exception, which keeps the Length checks
        // elsewhere valid.
        lobbyId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LobbyExitReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LobbyExitReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The id is compared first; then unknown fields decide, and null on both sides is equal.
      if (LobbyId != other.LobbyId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR starting from 1; skipping an empty id keeps the hash in step with Equals on defaults.
      if (LobbyId.Length != 0) hash ^= LobbyId.GetHashCode();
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
      // Default empty id is not written at all. Tag 10 encodes field 1 with wire type 2: (1 << 3)
      // | 2.
      if (LobbyId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(LobbyId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LobbyId.Length != 0) {
        // Tag byte plus length prefix plus UTF-8 bytes: an id of "é" is 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LobbyId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LobbyExitReq other) {
      if (other == null) {
        return;
      }
      // Only a non-empty id overrides; an empty one leaves the current value as it is.
      if (other.LobbyId.Length != 0) {
        LobbyId = other.LobbyId;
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
      // A zero tag means no more data in the current input or length limit.
      while ((tag = input.ReadTag()) != 0) {
      // End-group wire type 4 stops reading here and returns to the caller that opened the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 10 go into _unknownFields so re-serializing keeps them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            LobbyId = input.ReadString();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
