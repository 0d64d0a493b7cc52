/*
 * Defines a protobuf message with two strings: GatheringName as field 1 and GatheringPassword as
 * field 2. InternalWriteTo emits the non-empty fields in field-number order, followed by any
 * preserved unknown fields, and CalculateSize sums the same pieces with the same skips.
 * InternalMergeFrom reads tags until the input ends, assigning known fields and saving the rest.
 * The object MergeFrom copies only the non-empty fields of the source, so empty strings act as
 * "not set" throughout.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class GatheringCreateReq : pb::IMessage<GatheringCreateReq>, pb::IBufferMessage {
    /// <summary>
    /// Parser shared by all callers; the lambda supplies the empty instance each parse fills.
    /// </summary>
    private static readonly pb::MessageParser<GatheringCreateReq> _parser = new pb::MessageParser<GatheringCreateReq>(() => new GatheringCreateReq());
    /// <summary>
    /// Null until unrecognized data arrives from parsing or a merge.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GatheringCreateReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // First message type in this message's reflection descriptor.
      get { return global::SelbeRel.Models.Network.GatheringCreateReqReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringCreateReq() {
      // Calls a partial hook that disappears if no part of the class implements it.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringCreateReq(GatheringCreateReq other) : this() {
      // Both strings are immutable, so copying the references yields independent values; unknown
      // fields are cloned separately.
      gatheringName_ = other.gatheringName_;
      gatheringPassword_ = other.gatheringPassword_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringCreateReq Clone() {
      return new GatheringCreateReq(this);
    }

    /// <summary>Field number for the "GatheringName" field.</summary>
    public const int GatheringNameFieldNumber = 1;
    /// <summary>
    /// Never null: it starts empty and the setter rejects null.
    /// </summary>
    private string gatheringName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GatheringName {
      get { return gatheringName_; }
      set {
        gatheringName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GatheringPassword" field.</summary>
    public const int GatheringPasswordFieldNumber = 2;
    /// <summary>
    /// Never null, by the same rules as gatheringName_.
    /// </summary>
    private string gatheringPassword_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GatheringPassword {
      get { return gatheringPassword_; }
      set {
        // Null throws; the empty string means unset and is not written.
        gatheringPassword_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GatheringCreateReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GatheringCreateReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared ordinally in declaration order, and the first mismatch returns false
      // before the unknown fields are checked.
      if (GatheringName != other.GatheringName) return false;
      if (GatheringPassword != other.GatheringPassword) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seed of 1 with each non-empty string XORed in. Because XOR is symmetric, swapping equal
      // name and password values gives the same hash, although Equals still tells such messages
      // apart.
      int hash = 1;
      if (GatheringName.Length != 0) hash ^= GatheringName.GetHashCode();
      if (GatheringPassword.Length != 0) hash ^= GatheringPassword.GetHashCode();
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
      // Tag 10 is field 1 and tag 18 is field 2 ((2 << 3) | 2), both length-delimited. Fields are
      // written in ascending number order.
      if (GatheringName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(GatheringName);
      }
      // An empty password is omitted from the output entirely.
      if (GatheringPassword.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(GatheringPassword);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GatheringName.Length != 0) {
        // Each present string costs one tag byte plus a length prefix and its UTF-8 bytes; a name
        // "ab" with password "xyz" totals (1 + 1 + 2) + (1 + 1 + 3) = 9 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GatheringName);
      }
      if (GatheringPassword.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GatheringPassword);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GatheringCreateReq other) {
      if (other == null) {
        return;
      }
      // Each field is copied only if the source's value is non-empty, so a merge never clears a
      // field already set here.
      if (other.GatheringName.Length != 0) {
        GatheringName = other.GatheringName;
      }
      if (other.GatheringPassword.Length != 0) {
        GatheringPassword = other.GatheringPassword;
      }
      // Unknown fields from both sides are combined instead of replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input; a field seen twice keeps its last
      // value.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 in the low three bits means end-group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any unmatched tag is kept with its data so it is written out again later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            GatheringName = input.ReadString();
            break;
          }
          // Tag 18 is field 2 as a length-delimited string.
          case 18: {
            GatheringPassword = input.ReadString();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
