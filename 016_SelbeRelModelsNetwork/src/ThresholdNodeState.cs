/*
 * Defines a message holding a single double, LatestProgress, and the static holder that builds its
 * descriptor from embedded bytes. Serialisation goes WriteTo → WriteRawMessage → InternalWriteTo,
 * with CalculateSize matching that output byte for byte. Parsing goes MergeFrom(CodedInputStream)
 * → ReadRawMessage → InternalMergeFrom. A value comparing equal to 0 is left off the wire, and
 * unrecognised fields are kept in _unknownFields and re-emitted. Equals and GetHashCode compare
 * the double by its bits rather than with ==.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from ThresholdNodeState.proto</summary>
  public static partial class ThresholdNodeStateReflection {

    #region Descriptor
    /// <summary>File descriptor for ThresholdNodeState.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on the first access to Descriptor. It decodes the embedded base64 bytes, builds a
    /// FileDescriptor with no dependencies, and registers ThresholdNodeState with its Parser under
    /// the property name LatestProgress.
    /// </summary>
    static ThresholdNodeStateReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhUaHJlc2hvbGROb2RlU3RhdGUucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9k",
            "ZWxzLk5ldHdvcmsiLAoSVGhyZXNob2xkTm9kZVN0YXRlEhYKDkxhdGVzdFBy",
            "b2dyZXNzGAEgASgBQhqqAhdTZWxiZVJlbC5Nb2RlbHMuTmV0d29ya2IGcHJv",
            "dG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ThresholdNodeState), global::SelbeRel.Models.Network.ThresholdNodeState.Parser, new[]{ "LatestProgress" }, null, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class ThresholdNodeState : pb::IMessage<ThresholdNodeState>, pb::IBufferMessage {
    private static readonly pb::MessageParser<ThresholdNodeState> _parser = new pb::MessageParser<ThresholdNodeState>(() => new ThresholdNodeState());
    /// <summary>
    /// Null until an unrecognised tag is parsed or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ThresholdNodeState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.ThresholdNodeStateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThresholdNodeState() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThresholdNodeState(ThresholdNodeState other) : this() {
      // A double and an unknown-field clone make the copy fully independent of the original.
      latestProgress_ = other.latestProgress_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThresholdNodeState Clone() {
      return new ThresholdNodeState(this);
    }

    /// <summary>Field number for the "LatestProgress" field.</summary>
    public const int LatestProgressFieldNumber = 1;
    private double latestProgress_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double LatestProgress {
      get { return latestProgress_; }
      set {
        latestProgress_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ThresholdNodeState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ThresholdNodeState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Bitwise comparison makes NaN equal NaN when the bits match, and treats 0.0 and -0.0 as
      // different.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LatestProgress, other.LatestProgress)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // This uses the same bitwise comparer as Equals, so equal values hash alike. A value
      // comparing equal to 0D, including -0.0, is skipped.
      if (LatestProgress != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LatestProgress);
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
      // Tag 9 is (field 1 << 3) | wire type 1, a fixed 64-bit value. Because -0.0 == 0D, -0.0 is
      // not written and reads back as +0.0. NaN is written.
      if (LatestProgress != 0D) {
        output.WriteRawTag(9);
        output.WriteDouble(LatestProgress);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LatestProgress != 0D) {
        // A one-byte tag plus always eight bytes for the fixed64 double, whatever its value.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ThresholdNodeState other) {
      if (other == null) {
        return;
      }
      // Only a non-zero value overwrites this instance's field, so merging cannot reset it to 0.
      if (other.LatestProgress != 0D) {
        LatestProgress = other.LatestProgress;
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
      // Wire type 4 closes a group, so parsing stops here and control returns to the enclosing
      // reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unlisted tags are kept in _unknownFields so they survive a later write.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 9: {
            // If the field appears more than once, the last occurrence wins.
            LatestProgress = input.ReadDouble();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
