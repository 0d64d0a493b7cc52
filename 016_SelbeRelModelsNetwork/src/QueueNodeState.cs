/*
 * Defines a protobuf message holding a single 32-bit count of successful attempts, plus the
 * reflection class that builds its file descriptor from an embedded serialized form. Serialization
 * goes from WriteTo into InternalWriteTo, and parsing from MergeFrom(CodedInputStream) into
 * InternalMergeFrom. Unrecognized wire fields are collected in _unknownFields and written back out
 * after the known field. A count of 0 is the proto3 default, so it is neither written nor allowed
 * to overwrite a value during a merge.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from QueueNodeState.proto</summary>
  public static partial class QueueNodeStateReflection {

    #region Descriptor
    /// <summary>File descriptor for QueueNodeState.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Executes once, on first access to Descriptor. No dependencies are listed, so the embedded
    /// descriptor must not import other files.
    /// </summary>
    static QueueNodeStateReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRRdWV1ZU5vZGVTdGF0ZS5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMu",
            "TmV0d29yayIsCg5RdWV1ZU5vZGVTdGF0ZRIaChJTdWNjZXNzZnVsQXR0ZW1w",
            "dHMYASABKAVCGqoCF1NlbGJlUmVsLk1vZGVscy5OZXR3b3JrYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.QueueNodeState), global::SelbeRel.Models.Network.QueueNodeState.Parser, new[]{ "SuccessfulAttempts" }, null, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class QueueNodeState : pb::IMessage<QueueNodeState>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory yields an empty instance that parsing fills in through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<QueueNodeState> _parser = new pb::MessageParser<QueueNodeState>(() => new QueueNodeState());
    /// <summary>
    /// Stays null until an unrecognized field is read or merged in; every member that touches it
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<QueueNodeState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.QueueNodeStateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueueNodeState() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueueNodeState(QueueNodeState other) : this() {
      successfulAttempts_ = other.successfulAttempts_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueueNodeState Clone() {
      return new QueueNodeState(this);
    }

    /// <summary>Field number for the "SuccessfulAttempts" field.</summary>
    public const int SuccessfulAttemptsFieldNumber = 1;
    private int successfulAttempts_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SuccessfulAttempts {
      get { return successfulAttempts_; }
      set {
        successfulAttempts_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as QueueNodeState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(QueueNodeState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SuccessfulAttempts != other.SuccessfulAttempts) return false;
      // Unrecognized wire data is part of equality: equal counts with different unknown fields
      // compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default parts are XORed into the starting value 1. A count of 3 gives 1 ^ 3 = 2,
      // and a count of 1 gives 1 ^ 1 = 0.
      int hash = 1;
      if (SuccessfulAttempts != 0) hash ^= SuccessfulAttempts.GetHashCode();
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
      if (SuccessfulAttempts != 0) {
        // Tag 8 encodes field number 1 with varint wire type 0, as (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(SuccessfulAttempts);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SuccessfulAttempts != 0) {
        // The tag costs 1 byte plus the varint length of the count. A count of 127 gives 1 + 1 = 2
        // bytes, and 128 gives 1 + 2 = 3, because the varint needs a second byte above 127.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SuccessfulAttempts);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(QueueNodeState other) {
      if (other == null) {
        return;
      }
      // A zero count in the source is indistinguishable from an absent one, so it never replaces a
      // nonzero count here.
      if (other.SuccessfulAttempts != 0) {
        SuccessfulAttempts = other.SuccessfulAttempts;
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
      // The loop ends when ReadTag returns 0, at the end of the input or of the enclosing
      // message's length limit.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags with no case here are stored so they can be written back unchanged. This
            // includes field 1 arriving with a non-varint wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Repeated occurrences of field 1 overwrite each other, so the last one read is kept.
            SuccessfulAttempts = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
