/*
 * Carries a single string, AccessToken, and converts it to and from the protobuf binary format.
 * The setter rejects null, so the field always holds a string, and only a non-empty token is
 * written, hashed or copied by MergeFrom. Output flows WriteTo → InternalWriteTo, and input flows
 * MergeFrom(CodedInputStream) → InternalMergeFrom. Fields with unrecognized tags are kept in
 * _unknownFields and written again after AccessToken, so a parse-and-write round trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class ExternalChatAuthResp : pb::IMessage<ExternalChatAuthResp>, pb::IBufferMessage {
    /// <summary>
    /// The shared parser builds an empty instance for each message it reads.
    /// </summary>
    private static readonly pb::MessageParser<ExternalChatAuthResp> _parser = new pb::MessageParser<ExternalChatAuthResp>(() => new ExternalChatAuthResp());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExternalChatAuthResp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.ExternalChatAuthRespReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExternalChatAuthResp() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExternalChatAuthResp(ExternalChatAuthResp other) : this() {
      // Strings are immutable, so the copy can reference the same token. Only the unknown-field
      // set needs a clone.
      accessToken_ = other.accessToken_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExternalChatAuthResp Clone() {
      return new ExternalChatAuthResp(this);
    }

    /// <summary>Field number for the "AccessToken" field.</summary>
    public const int AccessTokenFieldNumber = 1;
    /// <summary>
    /// Starts non-null, so the Length checks further down never meet a null reference.
    /// </summary>
    private string accessToken_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AccessToken {
      get { return accessToken_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. Any other string is stored
        // unchanged.
        accessToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ExternalChatAuthResp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExternalChatAuthResp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // C# string inequality compares contents ordinally, not references.
      if (AccessToken != other.AccessToken) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash stays 1 when the token is empty and no unknown fields exist.
      if (AccessToken.Length != 0) hash ^= AccessToken.GetHashCode();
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
      if (AccessToken.Length != 0) {
        // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2). WriteString emits
        // the UTF-8 byte count and then the bytes.
        output.WriteRawTag(10);
        output.WriteString(AccessToken);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AccessToken.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, a
        // 40-character ASCII token gives 1 + 40 = 41, plus 1 tag byte, for 42.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AccessToken);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExternalChatAuthResp other) {
      if (other == null) {
        return;
      }
      // An empty token in other never clears a token already held here.
      if (other.AccessToken.Length != 0) {
        AccessToken = other.AccessToken;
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
      // The loop ends when ReadTag returns 0 at the end of the input or of the current limit.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Field 1 sent with a wire type other than length-delimited has a tag other than 10,
            // so it is stored here as unknown data.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // ReadString decodes UTF-8. A later occurrence of field 1 replaces an earlier one.
            AccessToken = input.ReadString();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
