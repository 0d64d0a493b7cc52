/*
 * Defines LobbyCreateReq, a message with two string fields, LobbyName and LobbyPassword, and
 * implements serialization, parsing, cloning, comparison and merging for it. Both fields start as
 * "" and their setters reject null. An empty string is treated as unset: it is not written, not
 * sized, not hashed and not copied by a merge. The public WriteTo and MergeFrom(CodedInputStream)
 * pass through the stream to InternalWriteTo and InternalMergeFrom, and CalculateSize must add up
 * to exactly what InternalWriteTo writes. Unrecognised tags are kept in _unknownFields and carried
 * through copies, merges and output.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class LobbyCreateReq : pb::IMessage<LobbyCreateReq>, pb::IBufferMessage {
    /// <summary>
    /// One parser is shared by all callers, and its factory uses the parameterless constructor, so
    /// OnConstruction runs for every parsed instance.
    /// </summary>
    private static readonly pb::MessageParser<LobbyCreateReq> _parser = new pb::MessageParser<LobbyCreateReq>(() => new LobbyCreateReq());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LobbyCreateReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.LobbyCreateReqReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LobbyCreateReq() {
      // OnConstruction is a partial hook. If no implementing declaration exists, the C# language
      // drops this call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LobbyCreateReq(LobbyCreateReq other) : this() {
      lobbyName_ = other.lobbyName_;
      lobbyPassword_ = other.lobbyPassword_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LobbyCreateReq Clone() {
      // The result is an independent copy made through the copy constructor.
      return new LobbyCreateReq(this);
    }

    /// <summary>Field number for the "LobbyName" field.</summary>
    public const int LobbyNameFieldNumber = 1;
    /// <summary>
    /// The initial value "" means the getter never returns null, even before any value is set.
    /// </summary>
    private string lobbyName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LobbyName {
      get { return lobbyName_; }
      set {
        // A null value makes CheckNotNull throw ArgumentNullException, so the field keeps its
        // previous value.
        lobbyName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LobbyPassword" field.</summary>
    public const int LobbyPasswordFieldNumber = 2;
    private string lobbyPassword_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LobbyPassword {
      get { return lobbyPassword_; }
      set {
        // This setter applies the same null rejection to LobbyPassword.
        lobbyPassword_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LobbyCreateReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LobbyCreateReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both strings must match ordinally, and so must the unknown fields.
      if (LobbyName != other.LobbyName) return false;
      if (LobbyPassword != other.LobbyPassword) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are left out of the hash, which agrees with Equals because both sides then
      // hold the default "".
      if (LobbyName.Length != 0) hash ^= LobbyName.GetHashCode();
      if (LobbyPassword.Length != 0) hash ^= LobbyPassword.GetHashCode();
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
      if (LobbyName.Length != 0) {
        // Tag 10 is field 1 and tag 18 is field 2, both wire type 2. Fields are written in
        // field-number order.
        output.WriteRawTag(10);
        output.WriteString(LobbyName);
      }
      if (LobbyPassword.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(LobbyPassword);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each non-empty string costs one tag byte, a varint length and its UTF-8 bytes. For
      // example, name "a" and password "xy" give (1 + 1 + 1) + (1 + 1 + 2) = 7 bytes.
      if (LobbyName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LobbyName);
      }
      if (LobbyPassword.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LobbyPassword);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LobbyCreateReq other) {
      if (other == null) {
        return;
      }
      // Only non-empty values from other are copied. Merging a message whose password is "" keeps
      // the current password.
      if (other.LobbyName.Length != 0) {
        LobbyName = other.LobbyName;
      }
      if (other.LobbyPassword.Length != 0) {
        LobbyPassword = other.LobbyPassword;
      }
      // Unknown fields from both sides are combined rather than replaced.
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
      // The low three bits of the tag hold the wire type, and 4 marks an end-group tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any other tag is kept raw in _unknownFields, so it is written back out unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once, the last string read wins.
            LobbyName = input.ReadString();
            break;
          }
          case 18: {
            // Tag 18, which is (2 << 3) | 2, carries LobbyPassword, and a repeat again keeps the
            // last value.
            LobbyPassword = input.ReadString();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
