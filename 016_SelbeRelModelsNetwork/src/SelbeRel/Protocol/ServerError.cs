/*
 * Defines ServerError, the failure detail a Response carries: an integer code and a message
 * string. The EnvelopeViews partial exposes CodeInternal as the ServerErrors enum by a plain cast,
 * so any int on the wire passes through unchanged, even one with no enum member. Like the
 * envelopes, it serializes through InternalWriteTo, sizes through CalculateSize and parses through
 * InternalMergeFrom. The proto3 defaults, 0 and the empty string, are never written.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Protocol {

  /// <summary>Holder for reflection information generated from Protocol/ServerError.proto</summary>
  public static partial class ServerErrorReflection {

    #region Descriptor
    /// <summary>File descriptor for Protocol/ServerError.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor once with no dependencies. "CodeInternal" and "Message" must match the
    /// property names, because reflection binds to them by name.
    /// </summary>
    static ServerErrorReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpQcm90b2NvbC9TZXJ2ZXJFcnJvci5wcm90bxIRU2VsYmVSZWwuUHJvdG9j",
            "b2wiNAoLU2VydmVyRXJyb3ISFAoMQ29kZUludGVybmFsGAEgASgFEg8KB01l",
            "c3NhZ2UYAiABKAlCFKoCEVNlbGJlUmVsLlByb3RvY29sYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Protocol.ServerError), global::SelbeRel.Protocol.ServerError.Parser, new[]{ "CodeInternal", "Message" }, null, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class ServerError : pb::IMessage<ServerError>, pb::IBufferMessage {
    private static readonly pb::MessageParser<ServerError> _parser = new pb::MessageParser<ServerError>(() => new ServerError());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ServerError> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Protocol.ServerErrorReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerError() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerError(ServerError other) : this() {
      // Copies both values directly; a string needs no clone because it is immutable.
      codeInternal_ = other.codeInternal_;
      message_ = other.message_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerError Clone() {
      return new ServerError(this);
    }

    /// <summary>Field number for the "CodeInternal" field.</summary>
    public const int CodeInternalFieldNumber = 1;
    /// <summary>
    /// Raw wire value behind the Code view. Zero is the proto3 default, so a code of 0 cannot be
    /// told apart from no code.
    /// </summary>
    private int codeInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CodeInternal {
      get { return codeInternal_; }
      set {
        codeInternal_ = value;
      }
    }

    /// <summary>Field number for the "Message" field.</summary>
    public const int MessageFieldNumber = 2;
    /// <summary>
    /// Never null; CheckNotNull throws on null, and the empty default is left off the wire.
    /// </summary>
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ServerError);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ServerError other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the raw int rather than the enum view, which gives the same result because the
      // cast is one to one.
      if (CodeInternal != other.CodeInternal) return false;
      if (Message != other.Message) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in only non-default fields, matching Equals.
      if (CodeInternal != 0) hash ^= CodeInternal.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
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
      // Tag 8 is field 1 as a varint and tag 18 is field 2 length-delimited. With code 0 and an
      // empty message, nothing is written and the encoded size is 0.
      if (CodeInternal != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CodeInternal);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Message);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CodeInternal != 0) {
        // Int32 uses a plain varint. Code 5 costs 1 + 1 = 2 bytes, while a negative code is
        // sign-extended to 10 bytes, or 11 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CodeInternal);
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ServerError other) {
      if (other == null) {
        return;
      }
      // Defaults in the source never overwrite, so a merge cannot reset the code to 0 or the
      // message to empty.
      if (other.CodeInternal != 0) {
        CodeInternal = other.CodeInternal;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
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
      // Stops at tag 0 or an end-group tag. Other tags, such as field 1 sent length-delimited, are
      // kept as unknown fields.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Reads a 32-bit value; a later field 1 overwrites an earlier one.
          case 8: {
            CodeInternal = input.ReadInt32();
            break;
          }
          case 18: {
            Message = input.ReadString();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
