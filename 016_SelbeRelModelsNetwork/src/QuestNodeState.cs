/*
 * Defines a protobuf message holding one 32-bit progress counter, together with a reflection class
 * that builds its file descriptor from an embedded serialized form. Writing runs from WriteTo into
 * InternalWriteTo, and reading runs from MergeFrom(CodedInputStream) into InternalMergeFrom. Both
 * paths carry fields this class has no case for in _unknownFields, so they survive a
 * read-then-write round trip. Zero is the default and is never written, so an absent field and a
 * zero field read back the same.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from QuestNodeState.proto</summary>
  public static partial class QuestNodeStateReflection {

    #region Descriptor
    /// <summary>File descriptor for QuestNodeState.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before Descriptor is first read. The empty dependency array means the embedded
    /// descriptor imports no other file.
    /// </summary>
    static QuestNodeStateReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRRdWVzdE5vZGVTdGF0ZS5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMu",
            "TmV0d29yayIpCg5RdWVzdE5vZGVTdGF0ZRIXCg9DdXJyZW50UHJvZ3Jlc3MY",
            "ASABKAVCGqoCF1NlbGJlUmVsLk1vZGVscy5OZXR3b3JrYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.QuestNodeState), global::SelbeRel.Models.Network.QuestNodeState.Parser, new[]{ "CurrentProgress" }, null, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class QuestNodeState : pb::IMessage<QuestNodeState>, pb::IBufferMessage {
    /// <summary>
    /// A single parser shared by all callers; its factory creates an empty instance that parsing
    /// then fills through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<QuestNodeState> _parser = new pb::MessageParser<QuestNodeState>(() => new QuestNodeState());
    /// <summary>
    /// Holds wire fields whose tags have no case below. It stays null until one is seen, and the
    /// null checks in Equals, GetHashCode, sizing and writing rely on that.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<QuestNodeState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.QuestNodeStateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QuestNodeState() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QuestNodeState(QuestNodeState other) : this() {
      currentProgress_ = other.currentProgress_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QuestNodeState Clone() {
      return new QuestNodeState(this);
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
      return Equals(other as QuestNodeState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(QuestNodeState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurrentProgress != other.CurrentProgress) return false;
      // Unknown fields take part in equality, so two messages with the same CurrentProgress but
      // different unrecognized wire data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default parts. For example, CurrentProgress 5 with no
      // unknown fields gives 1 ^ 5 = 4, and a default instance hashes to 1.
      int hash = 1;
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
        // Tag 8 is field number 1 shifted left three bits, combined with varint wire type 0.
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
        // One byte for tag 8 plus the varint length. A value of 300 takes 2 bytes, for a total of
        // 3; a negative value such as -1 is sign-extended to 10 bytes, for a total of 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentProgress);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(QuestNodeState other) {
      if (other == null) {
        return;
      }
      // Zero counts as unset, so merging a message whose counter is 0 leaves this one unchanged; a
      // merge can never reset the counter to 0.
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
      // ReadTag returns 0 at the end of the input or of the current message's length limit, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 8, including field 1 sent with an unexpected wire type, is kept
            // rather than dropped so that WriteTo emits it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If field 1 appears more than once in the input, the last value read wins.
            CurrentProgress = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
