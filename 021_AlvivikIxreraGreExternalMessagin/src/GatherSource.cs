/*
 * Defines GatherSource, a protobuf message with three unsigned fields (SourceId, MinAmount,
 * MaxAmount), carried as repeated entries inside GatherReq's Sources list. Parsing goes through
 * Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, and serialising goes through
 * WriteTo into InternalWriteTo, with CalculateSize counting the same bytes. A zero value means
 * unset for every field: it is not written, not merged and not hashed. Unrecognised tags are kept
 * in _unknownFields and written after the known ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

    #region Messages
  public sealed class GatherSource : pb::IMessage<GatherSource>, pb::IBufferMessage {
    /// <summary>
    /// The factory creates an empty instance for each parse, so fields missing from the input stay
    /// zero.
    /// </summary>
    private static readonly pb::MessageParser<GatherSource> _parser = new pb::MessageParser<GatherSource>(() => new GatherSource());
    /// <summary>
    /// Null until an unknown tag or a merge supplies one; each method guards for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<GatherSource> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by its position in the shared reflection descriptor's message list.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[169]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GatherSource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GatherSource(GatherSource other) : this() {
      // All three fields are plain uint values, so the copy is fully independent of the source
      // object.
      sourceId_ = other.sourceId_;
      minAmount_ = other.minAmount_;
      maxAmount_ = other.maxAmount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GatherSource Clone() {
      return new GatherSource(this);
    }

    /// <summary>Field number for the "SourceId" field.</summary>
    public const int SourceIdFieldNumber = 1;
    private uint sourceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint SourceId {
      get { return sourceId_; }
      set {
        sourceId_ = value;
      }
    }

    /// <summary>Field number for the "MinAmount" field.</summary>
    public const int MinAmountFieldNumber = 2;
    /// <summary>
    /// MinAmount and MaxAmount are stored separately; nothing in this class relates one to the
    /// other.
    /// </summary>
    private uint minAmount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint MinAmount {
      get { return minAmount_; }
      set {
        minAmount_ = value;
      }
    }

    /// <summary>Field number for the "MaxAmount" field.</summary>
    public const int MaxAmountFieldNumber = 3;
    private uint maxAmount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint MaxAmount {
      get { return maxAmount_; }
      set {
        maxAmount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GatherSource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(GatherSource other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all three fields and then the unknown fields, and any difference returns false.
      if (SourceId != other.SourceId) return false;
      if (MinAmount != other.MinAmount) return false;
      if (MaxAmount != other.MaxAmount) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // XOR of the nonzero field values on top of 1; because equal values cancel, SourceId 5 with
      // MinAmount 5 gives 1 ^ 5 ^ 5 = 1, the same as an empty message. This is allowed, since
      // equal messages still hash alike.
      int hash = 1;
      if (SourceId != 0) hash ^= SourceId.GetHashCode();
      if (MinAmount != 0) hash ^= MinAmount.GetHashCode();
      if (MaxAmount != 0) hash ^= MaxAmount.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (SourceId != 0) {
        // Tags 8, 16 and 24 are field numbers 1, 2 and 3 shifted left three bits with wire type 0
        // (varint).
        output.WriteRawTag(8);
        output.WriteUInt32(SourceId);
      }
      if (MinAmount != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(MinAmount);
      }
      if (MaxAmount != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(MaxAmount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (SourceId != 0) {
        // Each set field costs one tag byte plus its varint length; MaxAmount 127 takes 1 byte and
        // 128 takes 2, so they cost 2 and 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SourceId);
      }
      if (MinAmount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinAmount);
      }
      if (MaxAmount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxAmount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(GatherSource other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a zero in other can never reset a field that is already
      // set here.
      if (other.SourceId != 0) {
        SourceId = other.SourceId;
      }
      if (other.MinAmount != 0) {
        MinAmount = other.MinAmount;
      }
      if (other.MaxAmount != 0) {
        MaxAmount = other.MaxAmount;
      }
      // Unknown fields from both messages are kept.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input; if a field repeats, its last
      // value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are stored with their values, so they survive a parse-and-write round
            // trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Each case matches the tag InternalWriteTo writes for the same field.
            SourceId = input.ReadUInt32();
            break;
          }
          case 16: {
            MinAmount = input.ReadUInt32();
            break;
          }
          case 24: {
            MaxAmount = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
