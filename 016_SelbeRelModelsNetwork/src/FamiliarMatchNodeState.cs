/*
 * Carries one signed 32-bit counter, MatchesPlayed, and converts it to and from the protobuf
 * binary format. The value goes out as a varint under tag 8 only when it is non-zero, and parsing
 * overwrites it each time tag 8 is read. WriteTo passes through WriteRawMessage to
 * InternalWriteTo, and MergeFrom(CodedInputStream) passes through ReadRawMessage to
 * InternalMergeFrom. Every other tag is stored in _unknownFields and written back after the
 * counter, and equality and hashing also take those fields into account.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class FamiliarMatchNodeState : pb::IMessage<FamiliarMatchNodeState>, pb::IBufferMessage {
    /// <summary>
    /// The static parser's factory supplies an empty message for each read.
    /// </summary>
    private static readonly pb::MessageParser<FamiliarMatchNodeState> _parser = new pb::MessageParser<FamiliarMatchNodeState>(() => new FamiliarMatchNodeState());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FamiliarMatchNodeState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.FamiliarMatchNodeStateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FamiliarMatchNodeState() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FamiliarMatchNodeState(FamiliarMatchNodeState other) : this() {
      // The int copies by value. The unknown-field set is cloned so the two messages do not share
      // it.
      matchesPlayed_ = other.matchesPlayed_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FamiliarMatchNodeState Clone() {
      return new FamiliarMatchNodeState(this);
    }

    /// <summary>Field number for the "MatchesPlayed" field.</summary>
    public const int MatchesPlayedFieldNumber = 1;
    private int matchesPlayed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MatchesPlayed {
      get { return matchesPlayed_; }
      set {
        // Any int, including a negative one, is stored as given.
        matchesPlayed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FamiliarMatchNodeState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FamiliarMatchNodeState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Messages are equal only when the counters match and the unknown fields are equal.
      if (MatchesPlayed != other.MatchesPlayed) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero counter contributes nothing, so a default message with no unknown fields hashes to
      // 1.
      if (MatchesPlayed != 0) hash ^= MatchesPlayed.GetHashCode();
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
      if (MatchesPlayed != 0) {
        // Tag 8 is field 1 with the varint wire type (1 << 3 | 0). WriteInt32 sign-extends
        // negative values to 64 bits before encoding.
        output.WriteRawTag(8);
        output.WriteInt32(MatchesPlayed);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MatchesPlayed != 0) {
        // Because of that sign extension, a negative value always takes 10 varint bytes.
        // MatchesPlayed 5 costs 1 + 1 = 2 bytes, and -1 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MatchesPlayed);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FamiliarMatchNodeState other) {
      if (other == null) {
        return;
      }
      // A zero counter in other never overwrites a non-zero counter here.
      if (other.MatchesPlayed != 0) {
        MatchesPlayed = other.MatchesPlayed;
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
      // The loop stops when ReadTag returns 0 at the end of the input or of the current length
      // limit.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Field 1 sent with a wire type other than varint has a tag other than 8, so it is
            // kept here as unknown data.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // ReadInt32 keeps the low 32 bits of the varint. A later occurrence replaces an
            // earlier one.
            MatchesPlayed = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
