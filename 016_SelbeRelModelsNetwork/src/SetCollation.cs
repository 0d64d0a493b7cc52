/*
 * Holds a collation setting made of a string code, an integer id and a string flavor id, and
 * converts it to and from the protobuf wire format. Parsing reads tags and routes fields 1 to 3
 * into the properties, and any other tag into the unknown-field set. Writing and CalculateSize
 * skip fields that hold their default ("" or 0), so both methods must agree on which fields are
 * written. Equals and GetHashCode cover the same three fields plus the unknown fields, so that
 * equal instances hash alike.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class SetCollation : pb::IMessage<SetCollation>, pb::IBufferMessage {
    private static readonly pb::MessageParser<SetCollation> _parser = new pb::MessageParser<SetCollation>(() => new SetCollation());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetCollation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.SetCollationReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetCollation() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetCollation(SetCollation other) : this() {
      // Strings are immutable, so sharing the references gives the clone independent values.
      collationCode_ = other.collationCode_;
      collationId_ = other.collationId_;
      flavorId_ = other.flavorId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetCollation Clone() {
      return new SetCollation(this);
    }

    /// <summary>Field number for the "CollationCode" field.</summary>
    public const int CollationCodeFieldNumber = 1;
    /// <summary>
    /// Starts as "" rather than null; the setter below keeps it non-null, and the Length checks
    /// elsewhere rely on that.
    /// </summary>
    private string collationCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CollationCode {
      get { return collationCode_; }
      set {
        // Assigning null throws ArgumentNullException; the empty string is the way to clear the
        // value.
        collationCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CollationId" field.</summary>
    public const int CollationIdFieldNumber = 2;
    /// <summary>
    /// Zero is the default: it is never written, so a sender setting 0 and one not setting the
    /// field look the same to the receiver.
    /// </summary>
    private int collationId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CollationId {
      get { return collationId_; }
      set {
        collationId_ = value;
      }
    }

    /// <summary>Field number for the "FlavorId" field.</summary>
    public const int FlavorIdFieldNumber = 3;
    private string flavorId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FlavorId {
      get { return flavorId_; }
      set {
        flavorId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetCollation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetCollation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality here compares by value, not by reference.
      if (CollationCode != other.CollationCode) return false;
      if (CollationId != other.CollationId) return false;
      if (FlavorId != other.FlavorId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are left out of the hash, in the same way they are left off the wire.
      if (CollationCode.Length != 0) hash ^= CollationCode.GetHashCode();
      if (CollationId != 0) hash ^= CollationId.GetHashCode();
      if (FlavorId.Length != 0) hash ^= FlavorId.GetHashCode();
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
      if (CollationCode.Length != 0) {
        // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited string form.
        output.WriteRawTag(10);
        output.WriteString(CollationCode);
      }
      if (CollationId != 0) {
        // Tag 16 is (field 2 << 3) | wire type 0, a varint.
        output.WriteRawTag(16);
        output.WriteInt32(CollationId);
      }
      if (FlavorId.Length != 0) {
        // Tag 26 is (field 3 << 3) | wire type 2.
        output.WriteRawTag(26);
        output.WriteString(FlavorId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CollationCode.Length != 0) {
        // One tag byte plus the length prefix and UTF-8 bytes; for example "abc" gives 1 + (1 + 3)
        // = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CollationCode);
      }
      if (CollationId != 0) {
        // A negative CollationId is sign-extended to 64 bits as a varint and takes 10 bytes, so
        // its entry adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollationId);
      }
      if (FlavorId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FlavorId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetCollation other) {
      if (other == null) {
        return;
      }
      // Merging copies only non-default values, so merging in an instance with an empty
      // CollationCode cannot clear the code already held here.
      if (other.CollationCode.Length != 0) {
        CollationCode = other.CollationCode;
      }
      if (other.CollationId != 0) {
        CollationId = other.CollationId;
      }
      if (other.FlavorId.Length != 0) {
        FlavorId = other.FlavorId;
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
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // The order of the cases has no effect; each tag matches at most one case.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the same field appears more than once in the input, the last value read wins.
            CollationCode = input.ReadString();
            break;
          }
          case 16: {
            // ReadInt32 reads the varint back into a 32-bit value, so negative values written
            // above return intact.
            CollationId = input.ReadInt32();
            break;
          }
          case 26: {
            FlavorId = input.ReadString();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
