/*
 * Defines a protobuf message holding a single string, GatheringId, as field 1. An instance is
 * filled through the property or parsed with Parser or MergeFrom, then written with WriteTo;
 * CalculateSize counts the same bytes the write emits. Unrecognized input tags are saved in
 * _unknownFields and emitted again after the known field.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class GatheringCloseReq : pb::IMessage<GatheringCloseReq>, pb::IBufferMessage {
    /// <summary>
    /// Static parser; its factory lambda creates the empty instance that each parse fills.
    /// </summary>
    private static readonly pb::MessageParser<GatheringCloseReq> _parser = new pb::MessageParser<GatheringCloseReq>(() => new GatheringCloseReq());
    /// <summary>
    /// Stays null until parsing or merging brings in unrecognized data.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GatheringCloseReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the first message type registered in this message's reflection descriptor.
      get { return global::SelbeRel.Models.Network.GatheringCloseReqReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringCloseReq() {
      // Partial hook that the language drops if no part of the class supplies a body.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringCloseReq(GatheringCloseReq other) : this() {
      // Copying the string reference is enough because strings are immutable; the unknown fields
      // get their own clone.
      gatheringId_ = other.gatheringId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringCloseReq Clone() {
      return new GatheringCloseReq(this);
    }

    /// <summary>Field number for the "GatheringId" field.</summary>
    public const int GatheringIdFieldNumber = 1;
    /// <summary>
    /// Initialized to empty and guarded by the setter, so this field is never null.
    /// </summary>
    private string gatheringId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GatheringId {
      get { return gatheringId_; }
      set {
        // Throws on null; the empty string is the unset value.
        gatheringId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GatheringCloseReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GatheringCloseReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal comparison of the id, then of the preserved unknown fields.
      if (GatheringId != other.GatheringId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the parts that are not at their default, seeded with 1; an empty id leaves the hash
      // at 1 when there are no unknown fields.
      int hash = 1;
      if (GatheringId.Length != 0) hash ^= GatheringId.GetHashCode();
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
      // Goes through WriteRawMessage, which uses InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 encodes field 1 as length-delimited. An empty string is omitted, so it reads back
      // as empty.
      if (GatheringId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(GatheringId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GatheringId.Length != 0) {
        // Tag byte plus the length-prefixed UTF-8 string; an id of 10 ASCII characters costs 1 + 1
        // + 10 = 12 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GatheringId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GatheringCloseReq other) {
      if (other == null) {
        return;
      }
      // An empty source id leaves the current value untouched instead of clearing it.
      if (other.GatheringId.Length != 0) {
        GatheringId = other.GatheringId;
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
      // The loop runs until ReadTag returns 0 at the end of input; a repeated field 1 overwrites
      // the earlier value.
      while ((tag = input.ReadTag()) != 0) {
      // A wire type of 4 in the low three bits means end-group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Stores unrecognized tags with their data so writing the message again reproduces
            // them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            GatheringId = input.ReadString();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
