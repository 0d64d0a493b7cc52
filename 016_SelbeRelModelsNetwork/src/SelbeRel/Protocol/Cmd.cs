/*
 * Defines an envelope message with a command type, a transaction id string, a compression flag,
 * and a payload that is either raw JSON bytes or a packed Any message, never both. CmdReflection
 * builds the file descriptor once in its static constructor, from embedded serialized bytes plus
 * the descriptors of Any and CmdType, and Cmd.Descriptor reads its entry from it. The payload
 * lives in one object field tagged by payloadCase_. The JsonPayload and ProtobufPayload properties
 * cast it according to that case, and setting either one replaces the other. Serialization,
 * sizing, equality and merging all consult the case, so an empty JSON payload still counts as set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Protocol {

  /// <summary>Holder for reflection information generated from Protocol/Cmd.proto</summary>
  public static partial class CmdReflection {

    #region Descriptor
    /// <summary>File descriptor for Protocol/Cmd.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// C# runs this static constructor before the first access to Descriptor, so descriptor is
    /// filled before any caller can read it.
    /// </summary>
    static CmdReflection() {
      // The concatenated Base64 text decodes to the serialized file descriptor that
      // FromGeneratedCode parses below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJQcm90b2NvbC9DbWQucHJvdG8SEVNlbGJlUmVsLlByb3RvY29sGhlnb29n",
            "bGUvcHJvdG9idWYvYW55LnByb3RvGg1DbWRUeXBlLnByb3RvIroBCgNDbWQS",
            "MwoEVHlwZRgBIAEoDjIlLldpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsu",
            "Q21kVHlwZRIXCg9UcmFuc0lkSW50ZXJuYWwYAiABKAkSFQoLSnNvblBheWxv",
            "YWQYAyABKAxIABIvCg9Qcm90b2J1ZlBheWxvYWQYBCABKAsyFC5nb29nbGUu",
            "cHJvdG9idWYuQW55SAASEgoKQ29tcHJlc3NlZBgFIAEoCEIJCgdQYXlsb2Fk",
            "QhSqAhFTZWxiZVJlbC5Qcm90b2NvbGIGcHJvdG8z"));
      // The dependency array supplies the Any and CmdType descriptors this file refers to. The
      // type info binds Cmd and its Parser to the message, lists its five property names in field
      // order, and names the oneof Payload.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.AnyReflection.Descriptor, global::SelbeRel.Models.Network.CmdTypeReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Protocol.Cmd), global::SelbeRel.Protocol.Cmd.Parser, new[]{ "Type", "TransIdInternal", "JsonPayload", "ProtobufPayload", "Compressed" }, new[]{ "Payload" }, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class Cmd : pb::IMessage<Cmd>, pb::IBufferMessage {
    private static readonly pb::MessageParser<Cmd> _parser = new pb::MessageParser<Cmd>(() => new Cmd());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Cmd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Cmd is entry 0 of the file's message types and is the only message the type info above
      // registers.
      get { return global::SelbeRel.Protocol.CmdReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Cmd() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Cmd(Cmd other) : this() {
      // Scalars are copied directly. The oneof is copied by case, so only the active payload is
      // carried over.
      type_ = other.type_;
      transIdInternal_ = other.transIdInternal_;
      compressed_ = other.compressed_;
      switch (other.PayloadCase) {
        case PayloadOneofCase.JsonPayload:
          JsonPayload = other.JsonPayload;
          break;
        case PayloadOneofCase.ProtobufPayload:
          // The Any is cloned so the copy does not share a mutable message with the source. The
          // JSON ByteString is immutable and is shared.
          ProtobufPayload = other.ProtobufPayload.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Cmd Clone() {
      return new Cmd(this);
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// The code treats Authenticate as the default value: it is never written, never merged over
    /// another value, and skipped in the hash.
    /// </summary>
    private global::SelbeRel.Models.Network.CmdType type_ = global::SelbeRel.Models.Network.CmdType.Authenticate;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.CmdType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "TransIdInternal" field.</summary>
    public const int TransIdInternalFieldNumber = 2;
    private string transIdInternal_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TransIdInternal {
      get { return transIdInternal_; }
      set {
        // A null value throws ArgumentNullException. Assign the empty string to clear the field.
        transIdInternal_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "JsonPayload" field.</summary>
    public const int JsonPayloadFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString JsonPayload {
      // Returns ByteString.Empty rather than null when another case is active, so an unset payload
      // and an empty JSON payload read the same. Use HasJsonPayload or PayloadCase to tell them
      // apart.
      get { return HasJsonPayload ? (pb::ByteString) payload_ : pb::ByteString.Empty; }
      set {
        // Setting a JSON payload, even an empty one, switches the case and drops any Any held in
        // payload_.
        payload_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        payloadCase_ = PayloadOneofCase.JsonPayload;
      }
    }
    /// <summary>Gets whether the "JsonPayload" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasJsonPayload {
      get { return payloadCase_ == PayloadOneofCase.JsonPayload; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "JsonPayload" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearJsonPayload() {
      // Clears only when JSON is the active case, so a ProtobufPayload that is set survives this
      // call.
      if (HasJsonPayload) {
        ClearPayload();
      }
    }

    /// <summary>Field number for the "ProtobufPayload" field.</summary>
    public const int ProtobufPayloadFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Any ProtobufPayload {
      // Returns null whenever the case is not ProtobufPayload, including when JSON is set.
      get { return payloadCase_ == PayloadOneofCase.ProtobufPayload ? (global::Google.Protobuf.WellKnownTypes.Any) payload_ : null; }
      set {
        payload_ = value;
        // Assigning null sets the case to None and clears payload_, which also removes a JSON
        // payload that was active.
        payloadCase_ = value == null ? PayloadOneofCase.None : PayloadOneofCase.ProtobufPayload;
      }
    }

    /// <summary>Field number for the "Compressed" field.</summary>
    public const int CompressedFieldNumber = 5;
    private bool compressed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Compressed {
      get { return compressed_; }
      set {
        compressed_ = value;
      }
    }

    /// <summary>
    /// Holds either a ByteString or an Any, as payloadCase_ records. The setters and ClearPayload
    /// keep the two fields in step.
    /// </summary>
    private object payload_;
    /// <summary>Enum of possible cases for the "Payload" oneof.</summary>
    public enum PayloadOneofCase {
      /// <summary>
      /// Each case value equals the field number of its payload field, 3 or 4, and 0 means no
      /// payload.
      /// </summary>
      None = 0,
      JsonPayload = 3,
      ProtobufPayload = 4,
    }
    private PayloadOneofCase payloadCase_ = PayloadOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayloadOneofCase PayloadCase {
      get { return payloadCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPayload() {
      payloadCase_ = PayloadOneofCase.None;
      payload_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Cmd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Cmd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (TransIdInternal != other.TransIdInternal) return false;
      // An unset payload and an empty JSON payload both read as ByteString.Empty here, so the
      // PayloadCase check below is what separates them.
      if (JsonPayload != other.JsonPayload) return false;
      if (!object.Equals(ProtobufPayload, other.ProtobufPayload)) return false;
      if (Compressed != other.Compressed) return false;
      if (PayloadCase != other.PayloadCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::SelbeRel.Models.Network.CmdType.Authenticate) hash ^= Type.GetHashCode();
      if (TransIdInternal.Length != 0) hash ^= TransIdInternal.GetHashCode();
      if (HasJsonPayload) hash ^= JsonPayload.GetHashCode();
      if (payloadCase_ == PayloadOneofCase.ProtobufPayload) hash ^= ProtobufPayload.GetHashCode();
      if (Compressed != false) hash ^= Compressed.GetHashCode();
      // Mixing in the case number makes a message with an empty JSON payload (case 3) hash
      // differently from one with no payload (case 0).
      hash ^= (int) payloadCase_;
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
      // Tag 8 is (1 << 3) | 0, field 1 as a varint, and the enum is written as its int value.
      if (Type != global::SelbeRel.Models.Network.CmdType.Authenticate) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (TransIdInternal.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(TransIdInternal);
      }
      // Tests HasJsonPayload instead of the length, so an empty JSON payload is still written as
      // tag 26 with length 0 and the receiver sees the JSON case.
      if (HasJsonPayload) {
        output.WriteRawTag(26);
        output.WriteBytes(JsonPayload);
      }
      if (payloadCase_ == PayloadOneofCase.ProtobufPayload) {
        output.WriteRawTag(34);
        // WriteMessage writes the Any's length prefix and then its bytes, which matches
        // ComputeMessageSize below.
        output.WriteMessage(ProtobufPayload);
      }
      if (Compressed != false) {
        output.WriteRawTag(40);
        output.WriteBool(Compressed);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::SelbeRel.Models.Network.CmdType.Authenticate) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (TransIdInternal.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TransIdInternal);
      }
      if (HasJsonPayload) {
        // For 10 JSON bytes this adds 1 + 1 + 10 = 12: one for the tag, one for the length prefix,
        // ten for the data.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(JsonPayload);
      }
      if (payloadCase_ == PayloadOneofCase.ProtobufPayload) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProtobufPayload);
      }
      if (Compressed != false) {
        // One byte for tag 40 and one byte for the true value.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Cmd other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::SelbeRel.Models.Network.CmdType.Authenticate) {
        Type = other.Type;
      }
      if (other.TransIdInternal.Length != 0) {
        TransIdInternal = other.TransIdInternal;
      }
      // False is the default, so a merge can set Compressed to true but never back to false.
      if (other.Compressed != false) {
        Compressed = other.Compressed;
      }
      switch (other.PayloadCase) {
        case PayloadOneofCase.JsonPayload:
          JsonPayload = other.JsonPayload;
          break;
        case PayloadOneofCase.ProtobufPayload:
          // ProtobufPayload is null when this message has no payload or holds JSON. In that case a
          // fresh Any replaces whatever was there before the other's fields are merged in.
          if (ProtobufPayload == null) {
            ProtobufPayload = new global::Google.Protobuf.WellKnownTypes.Any();
          }
          // Merging rather than assigning keeps any fields already in this Any that the other
          // message leaves at default.
          ProtobufPayload.MergeFrom(other.ProtobufPayload);
          break;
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
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The raw number is cast without a range check, so a value outside the known CmdType
            // members is kept as that number.
            Type = (global::SelbeRel.Models.Network.CmdType) input.ReadEnum();
            break;
          }
          case 18: {
            TransIdInternal = input.ReadString();
            break;
          }
          case 26: {
            // A JSON payload read after a ProtobufPayload in the same input replaces it, because
            // the setter switches the case.
            JsonPayload = input.ReadBytes();
            break;
          }
          case 34: {
            global::Google.Protobuf.WellKnownTypes.Any subBuilder = new global::Google.Protobuf.WellKnownTypes.Any();
            // If field 4 has already appeared, its contents seed the builder. A repeated field 4
            // therefore merges into one Any instead of the last occurrence replacing the first.
            if (payloadCase_ == PayloadOneofCase.ProtobufPayload) {
              subBuilder.MergeFrom(ProtobufPayload);
            }
            input.ReadMessage(subBuilder);
            ProtobufPayload = subBuilder;
            break;
          }
          case 40: {
            Compressed = input.ReadBool();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
