/*
 * Defines the wire form of Response. It carries the same transaction id, JSON-or-Any payload oneof
 * and compression flag as a request, plus an optional ServerError in field 5. Its descriptor
 * depends on both the Any and the ServerError descriptors, so ServerErrorReflection is initialized
 * first when needed. Serialization runs WriteTo then InternalWriteTo, parsing runs MergeFrom then
 * InternalMergeFrom, and CalculateSize is kept in step with the writer. Error presence is by
 * reference: a non-null Error, even with default contents, is written and survives parsing.
 * IsError in EnvelopeViews tests exactly that.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Protocol {

  /// <summary>Holder for reflection information generated from Protocol/Response.proto</summary>
  public static partial class ResponseReflection {

    #region Descriptor
    /// <summary>File descriptor for Protocol/Response.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor once. The property name list now ends with "Error", and these names
    /// must match the properties below, because reflection binds to them by name.
    /// </summary>
    static ResponseReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdQcm90b2NvbC9SZXNwb25zZS5wcm90bxIRU2VsYmVSZWwuUHJvdG9jb2wa",
            "GWdvb2dsZS9wcm90b2J1Zi9hbnkucHJvdG8aGlByb3RvY29sL1NlcnZlckVy",
            "cm9yLnByb3RvIrkBCghSZXNwb25zZRIXCg9UcmFuc0lkSW50ZXJuYWwYASAB",
            "KAkSFQoLSnNvblBheWxvYWQYAiABKAxIABIvCg9Qcm90b2J1ZlBheWxvYWQY",
            "AyABKAsyFC5nb29nbGUucHJvdG9idWYuQW55SAASEgoKQ29tcHJlc3NlZBgE",
            "IAEoCBItCgVFcnJvchgFIAEoCzIeLlNlbGJlUmVsLlByb3RvY29sLlNlcnZl",
            "ckVycm9yQgkKB1BheWxvYWRCFKoCEVNlbGJlUmVsLlByb3RvY29sYgZwcm90",
            "bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.AnyReflection.Descriptor, global::SelbeRel.Protocol.ServerErrorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Protocol.Response), global::SelbeRel.Protocol.Response.Parser, new[]{ "TransIdInternal", "JsonPayload", "ProtobufPayload", "Compressed", "Error" }, new[]{ "Payload" }, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class Response : pb::IMessage<Response>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser; each parse starts from a fresh Response made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<Response> _parser = new pb::MessageParser<Response>(() => new Response());
    /// <summary>
    /// Unrecognized fields kept from parsing and written back out last, after the Error field.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Response> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Protocol.ResponseReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Response() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Response(Response other) : this() {
      transIdInternal_ = other.transIdInternal_;
      compressed_ = other.compressed_;
      // A null Error stays null in the copy, so IsError gives the same answer on both.
      error_ = other.error_ != null ? other.error_.Clone() : null;
      switch (other.PayloadCase) {
        case PayloadOneofCase.JsonPayload:
          JsonPayload = other.JsonPayload;
          break;
        case PayloadOneofCase.ProtobufPayload:
          ProtobufPayload = other.ProtobufPayload.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Response Clone() {
      return new Response(this);
    }

    /// <summary>Field number for the "TransIdInternal" field.</summary>
    public const int TransIdInternalFieldNumber = 1;
    /// <summary>
    /// Holds the request's id in "D" Guid form when set through TransId in EnvelopeViews.
    /// GetTransId hands it out as a Guid for matching, with an empty or bad value reading as
    /// Guid.Empty.
    /// </summary>
    private string transIdInternal_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TransIdInternal {
      get { return transIdInternal_; }
      set {
        transIdInternal_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "JsonPayload" field.</summary>
    public const int JsonPayloadFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString JsonPayload {
      // Reads as ByteString.Empty, never null, when the oneof is not JSON; use HasJsonPayload to
      // tell the cases apart.
      get { return HasJsonPayload ? (pb::ByteString) payload_ : pb::ByteString.Empty; }
      set {
        // Setting JSON replaces any Any payload held; CheckNotNull throws on null.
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
      if (HasJsonPayload) {
        ClearPayload();
      }
    }

    /// <summary>Field number for the "ProtobufPayload" field.</summary>
    public const int ProtobufPayloadFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Any ProtobufPayload {
      get { return payloadCase_ == PayloadOneofCase.ProtobufPayload ? (global::Google.Protobuf.WellKnownTypes.Any) payload_ : null; }
      set {
        payload_ = value;
        // Assigning null clears the whole oneof to None, dropping a JSON payload as well.
        payloadCase_ = value == null ? PayloadOneofCase.None : PayloadOneofCase.ProtobufPayload;
      }
    }

    /// <summary>Field number for the "Compressed" field.</summary>
    public const int CompressedFieldNumber = 4;
    private bool compressed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Compressed {
      get { return compressed_; }
      set {
        compressed_ = value;
      }
    }

    /// <summary>Field number for the "Error" field.</summary>
    public const int ErrorFieldNumber = 5;
    /// <summary>
    /// No presence flag besides the reference. Null means success, and any instance, even one with
    /// code 0 and an empty message, counts as an error.
    /// </summary>
    private global::SelbeRel.Protocol.ServerError error_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Protocol.ServerError Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>
    /// Holds a ByteString, an Any or null, matching payloadCase_; the getters cast according to the
    /// case.
    /// </summary>
    private object payload_;
    /// <summary>Enum of possible cases for the "Payload" oneof.</summary>
    public enum PayloadOneofCase {
      None = 0,
      JsonPayload = 2,
      ProtobufPayload = 3,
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
      return Equals(other as Response);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Response other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TransIdInternal != other.TransIdInternal) return false;
      if (JsonPayload != other.JsonPayload) return false;
      if (!object.Equals(ProtobufPayload, other.ProtobufPayload)) return false;
      if (Compressed != other.Compressed) return false;
      if (!object.Equals(Error, other.Error)) return false;
      // Needed because an empty JSON body and no payload give equal JsonPayload and
      // ProtobufPayload values; only the case tells them apart.
      if (PayloadCase != other.PayloadCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of non-default fields and the case number. Including Error only when non-null keeps
      // the hash consistent with Equals.
      int hash = 1;
      if (TransIdInternal.Length != 0) hash ^= TransIdInternal.GetHashCode();
      if (HasJsonPayload) hash ^= JsonPayload.GetHashCode();
      if (payloadCase_ == PayloadOneofCase.ProtobufPayload) hash ^= ProtobufPayload.GetHashCode();
      if (Compressed != false) hash ^= Compressed.GetHashCode();
      if (error_ != null) hash ^= Error.GetHashCode();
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
      // Field order 1 to 5, each behind a tag byte computed as field << 3 | wire type. Tag 42 is
      // field 5 length-delimited.
      if (TransIdInternal.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TransIdInternal);
      }
      if (HasJsonPayload) {
        output.WriteRawTag(18);
        output.WriteBytes(JsonPayload);
      }
      if (payloadCase_ == PayloadOneofCase.ProtobufPayload) {
        output.WriteRawTag(26);
        output.WriteMessage(ProtobufPayload);
      }
      if (Compressed != false) {
        output.WriteRawTag(32);
        output.WriteBool(Compressed);
      }
      // Written whenever the reference is set. A ServerError with all defaults has size 0, so it
      // goes out as tag 42 plus a zero length, 2 bytes, and the reader still sees an error.
      if (error_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Error);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must mirror InternalWriteTo. For example, a 36-character id plus a default Error comes to
      // 38 + 2 = 40 bytes.
      if (TransIdInternal.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TransIdInternal);
      }
      if (HasJsonPayload) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(JsonPayload);
      }
      if (payloadCase_ == PayloadOneofCase.ProtobufPayload) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProtobufPayload);
      }
      if (Compressed != false) {
        size += 1 + 1;
      }
      if (error_ != null) {
        // ComputeMessageSize adds the length prefix to the nested size, so this term is 1 + prefix
        // + body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Response other) {
      // Proto3 merge: null is ignored, and defaults in the source never overwrite. Merging can set
      // or extend Error but never clear it.
      if (other == null) {
        return;
      }
      if (other.TransIdInternal.Length != 0) {
        TransIdInternal = other.TransIdInternal;
      }
      if (other.Compressed != false) {
        Compressed = other.Compressed;
      }
      // Merges the source Error field by field into the existing one, creating it first if absent,
      // so a code from one and a message from the other can combine.
      if (other.error_ != null) {
        if (error_ == null) {
          Error = new global::SelbeRel.Protocol.ServerError();
        }
        Error.MergeFrom(other.Error);
      }
      // JSON from the source replaces the oneof. Any from the source merges into the held Any, or
      // into a new one when this message held JSON or nothing.
      switch (other.PayloadCase) {
        case PayloadOneofCase.JsonPayload:
          JsonPayload = other.JsonPayload;
          break;
        case PayloadOneofCase.ProtobufPayload:
          if (ProtobufPayload == null) {
            ProtobufPayload = new global::Google.Protobuf.WellKnownTypes.Any();
          }
          ProtobufPayload.MergeFrom(other.ProtobufPayload);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // FromBytes in EnvelopeViews merges through here into the same instance. A reused Response
      // therefore keeps anything the new bytes leave unset, an earlier Error included.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads until tag 0 or an end-group tag. Unmatched tags, including known numbers with the
      // wrong wire type, are kept as unknown fields.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            TransIdInternal = input.ReadString();
            break;
          }
          case 18: {
            JsonPayload = input.ReadBytes();
            break;
          }
          case 26: {
            // Starts from the Any already held so repeated field 3 entries merge; the setter then
            // marks the case ProtobufPayload.
            global::Google.Protobuf.WellKnownTypes.Any subBuilder = new global::Google.Protobuf.WellKnownTypes.Any();
            if (payloadCase_ == PayloadOneofCase.ProtobufPayload) {
              subBuilder.MergeFrom(ProtobufPayload);
            }
            input.ReadMessage(subBuilder);
            ProtobufPayload = subBuilder;
            break;
          }
          case 32: {
            Compressed = input.ReadBool();
            break;
          }
          case 42: {
            // Creates the Error before reading, so even a zero-length field 5 produces a non-null
            // Error and IsError becomes true. A second field 5 merges into the first.
            if (error_ == null) {
              Error = new global::SelbeRel.Protocol.ServerError();
            }
            input.ReadMessage(Error);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
