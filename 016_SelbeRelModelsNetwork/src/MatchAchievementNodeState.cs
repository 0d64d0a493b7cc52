/*
 * Carries one 32-bit integer progress value and converts it to and from the protocol buffers wire
 * format. Zero is the default: it is left out of the encoding, the size and the hash, and a zero
 * in a merged message does not overwrite a nonzero one. WriteTo and CalculateSize apply the same
 * field test, so the computed size matches the bytes written. Unrecognized fields from parsing are
 * kept and written back after the known one.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class MatchAchievementNodeState : pb::IMessage<MatchAchievementNodeState>, pb::IBufferMessage {
    /// <summary>
    /// One parser serves all callers; its factory returns a new empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<MatchAchievementNodeState> _parser = new pb::MessageParser<MatchAchievementNodeState>(() => new MatchAchievementNodeState());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MatchAchievementNodeState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.MatchAchievementNodeStateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchAchievementNodeState() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchAchievementNodeState(MatchAchievementNodeState other) : this() {
      // The int is copied by value; only the unknown field set needs its own copy.
      currentProgress_ = other.currentProgress_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchAchievementNodeState Clone() {
      return new MatchAchievementNodeState(this);
    }

    /// <summary>Field number for the "CurrentProgress" field.</summary>
    public const int CurrentProgressFieldNumber = 1;
    private int currentProgress_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentProgress {
      get { return currentProgress_; }
      set {
        currentProgress_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MatchAchievementNodeState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MatchAchievementNodeState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the values directly, so zero equals zero whether or not the field ever appeared
      // on the wire.
      if (CurrentProgress != other.CurrentProgress) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping zero leaves the hash of a default instance at 1, changed only by any unknown
      // fields.
      if (CurrentProgress != 0) hash ^= CurrentProgress.GetHashCode();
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
      if (CurrentProgress != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0, the varint form.
        output.WriteRawTag(8);
        output.WriteInt32(CurrentProgress);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CurrentProgress != 0) {
        // For example 5 costs 1 tag byte plus 1 varint byte, 300 costs 1 + 2, and a negative value
        // costs 1 + 10, because negative int32 values are sign-extended to 64 bits on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentProgress);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MatchAchievementNodeState other) {
      if (other == null) {
        return;
      }
      // Only a nonzero value overwrites, so merging a default instance leaves CurrentProgress
      // unchanged.
      if (other.CurrentProgress != 0) {
        CurrentProgress = other.CurrentProgress;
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
      // Wire type 4 marks the end of a group; returning here hands control back to the reader that
      // opened that group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 8 are kept as unknown fields so they survive a parse and
            // re-serialize.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If field 1 appears more than once, the last value read is the one kept.
            CurrentProgress = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
