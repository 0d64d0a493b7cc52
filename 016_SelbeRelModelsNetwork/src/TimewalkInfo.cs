/*
 * Defines a message carrying one signed 64-bit count, OffsetInTicks, and the static holder that
 * builds its descriptor from embedded bytes. Writes go WriteTo → WriteRawMessage →
 * InternalWriteTo, and CalculateSize must match that output exactly. Reads go
 * MergeFrom(CodedInputStream) → ReadRawMessage → InternalMergeFrom. A zero offset is omitted on
 * the wire, and unrecognised fields ride along in _unknownFields. Equality, hashing, cloning and
 * merging all cover the same single field plus the unknown fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from TimewalkInfo.proto</summary>
  public static partial class TimewalkInfoReflection {

    #region Descriptor
    /// <summary>File descriptor for TimewalkInfo.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on the first access to Descriptor. It decodes the embedded base64 bytes and
    /// registers TimewalkInfo with its Parser under the property name OffsetInTicks, with no
    /// dependencies.
    /// </summary>
    static TimewalkInfoReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJUaW1ld2Fsa0luZm8ucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxzLk5l",
            "dHdvcmsiJQoMVGltZXdhbGtJbmZvEhUKDU9mZnNldEluVGlja3MYASABKANC",
            "GqoCF1NlbGJlUmVsLk1vZGVscy5OZXR3b3JrYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.TimewalkInfo), global::SelbeRel.Models.Network.TimewalkInfo.Parser, new[]{ "OffsetInTicks" }, null, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class TimewalkInfo : pb::IMessage<TimewalkInfo>, pb::IBufferMessage {
    private static readonly pb::MessageParser<TimewalkInfo> _parser = new pb::MessageParser<TimewalkInfo>(() => new TimewalkInfo());
    /// <summary>
    /// Null until an unrecognised tag is parsed or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TimewalkInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.TimewalkInfoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TimewalkInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TimewalkInfo(TimewalkInfo other) : this() {
      // A long value plus a cloned unknown-field set leaves nothing shared with the original.
      offsetInTicks_ = other.offsetInTicks_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TimewalkInfo Clone() {
      return new TimewalkInfo(this);
    }

    /// <summary>Field number for the "OffsetInTicks" field.</summary>
    public const int OffsetInTicksFieldNumber = 1;
    private long offsetInTicks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OffsetInTicks {
      get { return offsetInTicks_; }
      set {
        offsetInTicks_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TimewalkInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TimewalkInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Plain long comparison; any sign and any magnitude is compared exactly.
      if (OffsetInTicks != other.OffsetInTicks) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and XORs in the field only when it is non-zero, which keeps hashing
      // consistent with Equals for default values.
      if (OffsetInTicks != 0L) hash ^= OffsetInTicks.GetHashCode();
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
      if (OffsetInTicks != 0L) {
        // Tag 8 is (field 1 << 3) | wire type 0, a varint. A negative offset is sign-extended to
        // 64 bits and always takes ten bytes.
        output.WriteRawTag(8);
        output.WriteInt64(OffsetInTicks);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (OffsetInTicks != 0L) {
        // One tag byte plus the varint length. For example, 300 needs two varint bytes, giving 1 +
        // 2 = 3, and -1 gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OffsetInTicks);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TimewalkInfo other) {
      if (other == null) {
        return;
      }
      // Only a non-zero offset is copied, so merging cannot reset the field to 0.
      if (other.OffsetInTicks != 0L) {
        OffsetInTicks = other.OffsetInTicks;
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
      // Wire type 4 closes a group, so parsing stops and returns to the enclosing reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 8 is stored in _unknownFields and written back on output.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If tag 8 occurs more than once, the last value read wins.
            OffsetInTicks = input.ReadInt64();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
