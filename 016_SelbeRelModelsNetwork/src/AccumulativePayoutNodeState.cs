/*
 * Holds one integer count as a protobuf message. It writes the count as field 1 only when it is
 * non-zero, parses it back, and supports merging, cloning and value comparison. Tags the parser
 * does not recognise are kept in an unknown-field set, so they survive a parse-and-rewrite round
 * trip and take part in equality.
 */
using System;
using Google.Protobuf;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network {
  public sealed class AccumulativePayoutNodeState : IMessage<AccumulativePayoutNodeState>, IEquatable<AccumulativePayoutNodeState>, IDeepCloneable<AccumulativePayoutNodeState>, pb::IBufferMessage {
    /// <summary>
    /// Stays null until parsing meets an unrecognised tag or a merge brings in another message's
    /// unknown fields.
    /// </summary>
    private UnknownFieldSet _unknownFields;

    public const int CountFieldNumber = 1;
    private int count_;
    public static pb::MessageParser<AccumulativePayoutNodeState> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.AccumulativePayoutNodeStateReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AccumulativePayoutNodeState() {
    }

    public AccumulativePayoutNodeState(AccumulativePayoutNodeState other) : this() {
      count_ = other.count_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public AccumulativePayoutNodeState Clone() {
      return new AccumulativePayoutNodeState(this);
    }

    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AccumulativePayoutNodeState);
    }

    public bool Equals(AccumulativePayoutNodeState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Count != other.Count) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // A zero count adds nothing to the hash, just as it is left out of the wire form.
      if (Count != 0) hash ^= Count.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Count != 0) {
        // Tag 8 is field 1 with varint wire type (1 << 3 | 0). A count of 0 is not written, so it
        // parses back as the default 0.
        output.WriteRawTag(8);
        output.WriteInt32(Count);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(AccumulativePayoutNodeState other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset and does not overwrite this count. For example, merging
      // Count 0 into Count 5 keeps 5.
      if (other.Count != 0) {
        Count = other.Count;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // If tag 8 appears more than once, each read overwrites the last, so the final occurrence in
      // the stream wins.
      if(tag == 8) {
        Count = input.ReadInt32();
        continue;
      }
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }
    private static readonly pb::MessageParser<AccumulativePayoutNodeState> _parser = new pb::MessageParser<AccumulativePayoutNodeState>(() => new AccumulativePayoutNodeState());

  }
}
