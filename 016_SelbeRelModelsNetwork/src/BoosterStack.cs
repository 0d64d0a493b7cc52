/*
 * Holds one protobuf message with three fields: an int32 at field 1, a string at field 2 and an
 * int32 at field 3, each left off the wire while it holds its default. Writing runs from WriteTo
 * into InternalWriteTo, and CalculateSize counts the same bytes; reading runs from Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom. Unrecognized tags are routed into
 * _unknownFields, which is written back out after the known fields. Equality, hashing, cloning and
 * merging all cover the three fields plus those unknown fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class BoosterStack : pb::IMessage<BoosterStack>, pb::IBufferMessage {
    /// <summary>
    /// The factory yields an instance with 0, empty string and 0, which parsing then overwrites
    /// field by field.
    /// </summary>
    private static readonly pb::MessageParser<BoosterStack> _parser = new pb::MessageParser<BoosterStack>(() => new BoosterStack());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BoosterStack> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.BoosterStackReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BoosterStack() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BoosterStack(BoosterStack other) : this() {
      // All three fields are immutable values, so plain assignment is enough; only the
      // unknown-field set is cloned, so the two instances do not share it.
      collationId_ = other.collationId_;
      setCode_ = other.setCode_;
      count_ = other.count_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BoosterStack Clone() {
      return new BoosterStack(this);
    }

    /// <summary>Field number for the "CollationId" field.</summary>
    public const int CollationIdFieldNumber = 1;
    private int collationId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CollationId {
      get { return collationId_; }
      set {
        collationId_ = value;
      }
    }

    /// <summary>Field number for the "SetCode" field.</summary>
    public const int SetCodeFieldNumber = 2;
    private string setCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SetCode {
      get { return setCode_; }
      set {
        // Null is rejected with an exception; the empty string stands for an unset field.
        setCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 3;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BoosterStack);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BoosterStack other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CollationId != other.CollationId) return false;
      if (SetCode != other.SetCode) return false;
      if (Count != other.Count) return false;
      // Static object.Equals treats two null unknown-field sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // With every field at its default and no unknown fields, the hash is exactly 1.
      int hash = 1;
      if (CollationId != 0) hash ^= CollationId.GetHashCode();
      if (SetCode.Length != 0) hash ^= SetCode.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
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
      if (CollationId != 0) {
        // Tag 8 is (1 << 3) | 0, field 1 as a varint; 18 is field 2 length-delimited and 24 is
        // field 3 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(CollationId);
      }
      if (SetCode.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SetCode);
      }
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Count);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CollationId != 0) {
        // Example: a CollationId of 300 needs a two-byte varint, giving 1 + 2 = 3 bytes, and a
        // three-letter ASCII SetCode costs 1 tag + 1 length + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollationId);
      }
      if (SetCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SetCode);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BoosterStack other) {
      // Merging from null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // A source value of 0 leaves this instance's field unchanged, so a merge can never reset a
      // field to its default.
      if (other.CollationId != 0) {
        CollationId = other.CollationId;
      }
      if (other.SetCode.Length != 0) {
        SetCode = other.SetCode;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      // Unknown fields from both messages are combined into this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; wire type 4 below closes a
      // group and returns control to the caller that opened it.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          // Any tag not listed, including a known field number with an unexpected wire type, is
          // kept in _unknownFields instead of being rejected.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A repeated occurrence overwrites the earlier value, so the last one in the input
            // wins.
            CollationId = input.ReadInt32();
            break;
          }
          case 18: {
            SetCode = input.ReadString();
            break;
          }
          case 24: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
