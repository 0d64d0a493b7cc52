/*
 * Defines a protobuf message holding two independent 32-bit integers, Min and Max, plus the
 * reflection class that builds its file descriptor from an embedded serialized form. The setters
 * accept any pair of values, including Min greater than Max, and nothing here relates the two.
 * Writing emits Min, then Max, then any unknown fields, skipping zeros. Parsing and merging treat
 * each field separately, so a source can update one bound without touching the other.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Quota.proto</summary>
  public static partial class QuotaReflection {

    #region Descriptor
    /// <summary>File descriptor for Quota.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before the first Descriptor read. The empty dependency list means the embedded
    /// descriptor imports nothing.
    /// </summary>
    static QuotaReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtRdW90YS5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yayIh",
            "CgVRdW90YRILCgNNaW4YASABKAUSCwoDTWF4GAIgASgFQhqqAhdTZWxiZVJl",
            "bC5Nb2RlbHMuTmV0d29ya2IGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.Quota), global::SelbeRel.Models.Network.Quota.Parser, new[]{ "Min", "Max" }, null, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class Quota : pb::IMessage<Quota>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser; each parse starts from the empty instance this factory creates and fills it
    /// through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<Quota> _parser = new pb::MessageParser<Quota>(() => new Quota());
    /// <summary>
    /// Collects fields with tags other than 8 and 16. It stays null until such a field is met, and
    /// the null checks in the members below rely on that.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Quota> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.QuotaReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Quota() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Quota(Quota other) : this() {
      min_ = other.min_;
      max_ = other.max_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Quota Clone() {
      return new Quota(this);
    }

    /// <summary>Field number for the "Min" field.</summary>
    public const int MinFieldNumber = 1;
    private int min_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Min {
      get { return min_; }
      set {
        min_ = value;
      }
    }

    /// <summary>Field number for the "Max" field.</summary>
    public const int MaxFieldNumber = 2;
    private int max_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Max {
      get { return max_; }
      set {
        max_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Quota);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Quota other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Min != other.Min) return false;
      if (Max != other.Max) return false;
      // Min and Max are compared before the unknown fields, and any difference in the three makes
      // the messages unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Nonzero bounds are XORed into 1. Min 2 and Max 7 give 1 ^ 2 ^ 7 = 4. Min 3 and Max 3 give
      // 1, the same as a default instance, and only Equals tells those apart.
      int hash = 1;
      if (Min != 0) hash ^= Min.GetHashCode();
      if (Max != 0) hash ^= Max.GetHashCode();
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
      if (Min != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Min);
      }
      if (Max != 0) {
        // Tag 16 encodes field number 2 with varint wire type 0, as (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(Max);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Min != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Min);
      }
      if (Max != 0) {
        // Each nonzero bound costs a 1-byte tag plus its varint. Min 1 and Max 200 give (1 + 1) +
        // (1 + 2) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Max);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Quota other) {
      if (other == null) {
        return;
      }
      // Bounds merge independently, and zeros are skipped. Merging {Min 0, Max 9} into {Min 4, Max
      // 5} yields {Min 4, Max 9}.
      if (other.Min != 0) {
        Min = other.Min;
      }
      if (other.Max != 0) {
        Max = other.Max;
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
      // Reads tags until ReadTag returns 0, at the end of input or of the current length limit.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags, including a bound sent with the wrong wire type, are kept so they
            // can be re-emitted.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Min = input.ReadInt32();
            break;
          }
          // Tag 16 is Max. As with Min, a repeated occurrence overwrites the earlier value.
          case 16: {
            Max = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
