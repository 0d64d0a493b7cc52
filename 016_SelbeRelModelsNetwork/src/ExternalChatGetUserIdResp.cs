/*
 * Carries one 64-bit unsigned number, UserId, and moves it to and from the protobuf binary format.
 * The value is written as a varint under tag 8 only when it is non-zero, so a zero UserId produces
 * no bytes for the field. WriteTo leads to InternalWriteTo, and MergeFrom(CodedInputStream) leads
 * to InternalMergeFrom. Unmatched tags are stored in _unknownFields, and equality, hashing,
 * cloning and output all carry them along.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class ExternalChatGetUserIdResp : pb::IMessage<ExternalChatGetUserIdResp>, pb::IBufferMessage {
    /// <summary>
    /// The factory gives the shared parser a new zeroed message for every parse.
    /// </summary>
    private static readonly pb::MessageParser<ExternalChatGetUserIdResp> _parser = new pb::MessageParser<ExternalChatGetUserIdResp>(() => new ExternalChatGetUserIdResp());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExternalChatGetUserIdResp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.ExternalChatGetUserIdRespReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExternalChatGetUserIdResp() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExternalChatGetUserIdResp(ExternalChatGetUserIdResp other) : this() {
      // A ulong copies by value. Only the unknown-field set needs cloning to keep the copy
      // independent.
      userId_ = other.userId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExternalChatGetUserIdResp Clone() {
      return new ExternalChatGetUserIdResp(this);
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 1;
    private ulong userId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong UserId {
      get { return userId_; }
      set {
        // Every ulong value is accepted, but 0 is treated as not set everywhere below.
        userId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ExternalChatGetUserIdResp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExternalChatGetUserIdResp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two messages are equal only if both UserId and their unknown fields match.
      if (UserId != other.UserId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The 0UL check keeps a zero id out of the hash, matching how zero is left out of the
      // output.
      if (UserId != 0UL) hash ^= UserId.GetHashCode();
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
      if (UserId != 0UL) {
        // Tag 8 is field 1 with the varint wire type (1 << 3 | 0). WriteUInt64 uses 7 bits per
        // byte.
        output.WriteRawTag(8);
        output.WriteUInt64(UserId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0UL) {
        // The varint takes 1 to 10 bytes. UserId 1 costs 1 + 1 = 2 bytes, and ulong.MaxValue costs
        // 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(UserId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExternalChatGetUserIdResp other) {
      if (other == null) {
        return;
      }
      // A zero UserId in other leaves the current value in place, so merging cannot clear it.
      if (other.UserId != 0UL) {
        UserId = other.UserId;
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
      // A 0 from ReadTag marks the end of the input or of the current length limit.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Only tag 8 is handled, so field 1 arriving with another wire type is stored as
            // unknown data.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If field 1 repeats, the last value read replaces the earlier ones.
            UserId = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
