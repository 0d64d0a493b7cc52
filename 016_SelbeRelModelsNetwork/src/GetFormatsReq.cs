/*
 * Provides an empty protobuf request for formats and the static holder whose constructor builds
 * its descriptor from embedded base64 bytes. The message declares no fields, so _unknownFields
 * holds all of its state. Copying, equality, hashing, size and merging each act on that one set.
 * Output goes through WriteTo into the stream, which calls InternalWriteTo, and input goes through
 * MergeFrom into ReadRawMessage, which calls InternalMergeFrom.
 */
#pragma warning disable 1591, 0612, 13, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

/// <summary>Holder for reflection information generated from GetFormatsReq.proto</summary>
public static class GetFormatsReqReflection {

  #region File descriptor
  private static pbr::FileDescriptor descriptor;
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }

  static GetFormatsReqReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChNHZXRGb3JtYXRzUmVxLnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5O",
          "ZXG3c0UpJr0QGHigbOTylh3wgXEEQJYsOqYff0CkMa=="));
    // Gives the descriptor no dependencies and no property names, since the message type maps no
    // fields.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GetFormatsReq), global::SelbeRel.Models.Network.GetFormatsReq.Parser, null, null, null, null, null)
        }));
  }
  #endregion

}

#region Messages
/// <summary>
/// GetFormatsReq
/// </summary>
public sealed class GetFormatsReq : pb::IMessage<GetFormatsReq>, pb::IBufferMessage {
  /// <summary>
  /// The only instance state. It is null for a message that has never received an unrecognized
  /// field.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// The parser creates an empty message for every input it reads, and the static Parser property
    /// exposes it.
    /// </summary>
    private static readonly pb::MessageParser<GetFormatsReq> _parser = new pb::MessageParser<GetFormatsReq>(() => new GetFormatsReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<global::SelbeRel.Models.Network.GetFormatsReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in MessageTypes is this message, the single type the holder registers.
      get { return global::SelbeRel.Models.Network.GetFormatsReqReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetFormatsReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetFormatsReq(GetFormatsReq other) : this() {
      // Clones the source's unknown fields so later changes to one side do not reach the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetFormatsReq Clone() {
      return new GetFormatsReq(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetFormatsReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetFormatsReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null and null count as equal here, so two freshly constructed messages are equal.
      if (!object.Equals(_unknownFields, other._unknownFields)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // A message without unknown fields always returns the seed value 1.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Serialization continues in InternalWriteTo through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // A null set emits no bytes, so the encoded message is empty.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // This must agree with the bytes InternalWriteTo writes. An empty message measures 0.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetFormatsReq other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Each tag read before the terminating 0 goes to the unknown-field set along with its value,
      // because the message recognizes no field numbers.
      while (input.ReadTag() != 0) {
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }

}

#endregion

}

#endregion Designer generated code
