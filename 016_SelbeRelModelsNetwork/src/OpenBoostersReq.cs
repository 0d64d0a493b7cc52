/*
 * Carries a string set code and two 32-bit integers, a collation id and a count, and converts them
 * to and from the protocol buffers wire format. Each field is written only when it differs from
 * its default, the empty string or zero. CalculateSize applies the same tests, so its result
 * equals the bytes InternalWriteTo produces. MergeFrom copies only non-default values, while
 * parsing assigns each field it reads, so the last occurrence wins. Tags the switch does not list
 * are kept as unknown fields and written back after the three known ones.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class OpenBoostersReq : pb::IMessage<OpenBoostersReq>, pb::IBufferMessage {
    /// <summary>
    /// A single shared parser whose factory makes a new empty request for each parse.
    /// </summary>
    private static readonly pb::MessageParser<OpenBoostersReq> _parser = new pb::MessageParser<OpenBoostersReq>(() => new OpenBoostersReq());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpenBoostersReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.OpenBoostersReqReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenBoostersReq() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenBoostersReq(OpenBoostersReq other) : this() {
      // Strings are immutable, so sharing the reference still gives an independent copy.
      setCode_ = other.setCode_;
      boosterCollationId_ = other.boosterCollationId_;
      boosterCount_ = other.boosterCount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenBoostersReq Clone() {
      return new OpenBoostersReq(this);
    }

    /// <summary>Field number for the "SetCode" field.</summary>
    public const int SetCodeFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null, so the SetCode.Length checks below
    /// never see null.
    /// </summary>
    private string setCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SetCode {
      get { return setCode_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value
        // unchanged.
        setCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BoosterCollationId" field.</summary>
    public const int BoosterCollationIdFieldNumber = 2;
    private int boosterCollationId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BoosterCollationId {
      get { return boosterCollationId_; }
      set {
        boosterCollationId_ = value;
      }
    }

    /// <summary>Field number for the "BoosterCount" field.</summary>
    public const int BoosterCountFieldNumber = 3;
    private int boosterCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BoosterCount {
      get { return boosterCount_; }
      set {
        boosterCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OpenBoostersReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpenBoostersReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality compares contents ordinally, so two requests holding different string
      // instances with the same text are equal.
      if (SetCode != other.SetCode) return false;
      if (BoosterCollationId != other.BoosterCollationId) return false;
      if (BoosterCount != other.BoosterCount) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty and zero fields are skipped, so a default request hashes to 1 unless unknown fields
      // are present.
      if (SetCode.Length != 0) hash ^= SetCode.GetHashCode();
      if (BoosterCollationId != 0) hash ^= BoosterCollationId.GetHashCode();
      if (BoosterCount != 0) hash ^= BoosterCount.GetHashCode();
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
      if (SetCode.Length != 0) {
        // Tags 10, 16 and 24 are fields 1, 2 and 3 shifted left three bits, with wire type 2 for
        // the length-delimited string and wire type 0 for the two varints.
        output.WriteRawTag(10);
        output.WriteString(SetCode);
      }
      if (BoosterCollationId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BoosterCollationId);
      }
      if (BoosterCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BoosterCount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SetCode.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so a three-letter ASCII
        // code costs 1 tag + 1 length + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SetCode);
      }
      if (BoosterCollationId != 0) {
        // A negative id or count takes 10 varint bytes after the tag, because int32 values are
        // sign-extended on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BoosterCollationId);
      }
      if (BoosterCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BoosterCount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpenBoostersReq other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so an empty code or a zero number in other leaves this
      // request's value as it was; merging cannot clear a field.
      if (other.SetCode.Length != 0) {
        SetCode = other.SetCode;
      }
      if (other.BoosterCollationId != 0) {
        BoosterCollationId = other.BoosterCollationId;
      }
      if (other.BoosterCount != 0) {
        BoosterCount = other.BoosterCount;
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
      switch(tag) {
          default:
            // Unlisted tags are stored as unknown fields rather than rejected, and are written
            // again after the known fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // ReadString decodes the length-prefixed bytes as UTF-8, and the result goes through
            // the null-checking setter.
            SetCode = input.ReadString();
            break;
          }
          case 16: {
            BoosterCollationId = input.ReadInt32();
            break;
          }
          case 24: {
            // A repeated occurrence of any of the three fields replaces the earlier value, so the
            // last one read wins.
            BoosterCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
