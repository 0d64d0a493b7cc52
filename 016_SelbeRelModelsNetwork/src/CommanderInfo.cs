/*
 * Holds an unsigned 32-bit id and a string style code and moves them to and from protobuf binary
 * form. Zero and the empty string are the defaults, and they are not written, not hashed and not
 * copied by MergeFrom. Parse and MergeFrom(CodedInputStream) run through InternalMergeFrom.
 * WriteTo and CalculateSize visit the fields in the same order, so the computed size matches the
 * output. Unrecognised fields are kept and written back after the known ones.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class CommanderInfo : pb::IMessage<CommanderInfo>, pb::IBufferMessage {
    private static readonly pb::MessageParser<CommanderInfo> _parser = new pb::MessageParser<CommanderInfo>(() => new CommanderInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommanderInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.CommanderInfoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommanderInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommanderInfo(CommanderInfo other) : this() {
      // A uint is a value and a string is immutable, so plain assignment gives the copy
      // independent fields.
      grpId_ = other.grpId_;
      styleCode_ = other.styleCode_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommanderInfo Clone() {
      return new CommanderInfo(this);
    }

    /// <summary>Field number for the "GrpId" field.</summary>
    public const int GrpIdFieldNumber = 1;
    private uint grpId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GrpId {
      get { return grpId_; }
      set {
        grpId_ = value;
      }
    }

    /// <summary>Field number for the "StyleCode" field.</summary>
    public const int StyleCodeFieldNumber = 2;
    private string styleCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StyleCode {
      get { return styleCode_; }
      set {
        // Assigning null throws ArgumentNullException, so the empty string stands for an unset
        // style code.
        styleCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommanderInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommanderInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string comparison is ordinal, so values that differ only in case are unequal.
      if (GrpId != other.GrpId) return false;
      if (StyleCode != other.StyleCode) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GrpId != 0) hash ^= GrpId.GetHashCode();
      if (StyleCode.Length != 0) hash ^= StyleCode.GetHashCode();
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
      if (GrpId != 0) {
        // Tag 8 is field 1 as a varint: (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteUInt32(GrpId);
      }
      if (StyleCode.Length != 0) {
        // Tag 18 is field 2, length-delimited: (2 << 3) | 2 = 18.
        output.WriteRawTag(18);
        output.WriteString(StyleCode);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GrpId != 0) {
        // Unsigned values need no sign extension. A value of 127 takes 1 byte, 300 takes 2 (0xAC
        // 0x02), and the largest uint takes 5, each plus one tag byte.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GrpId);
      }
      if (StyleCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StyleCode);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommanderInfo other) {
      if (other == null) {
        return;
      }
      // Merging never clears: a zero GrpId or an empty StyleCode in the other message leaves this
      // message's value in place.
      if (other.GrpId != 0) {
        GrpId = other.GrpId;
      }
      if (other.StyleCode.Length != 0) {
        StyleCode = other.StyleCode;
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
            // Unrecognised tags, including fields 1 and 2 sent with another wire type, are
            // preserved rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If field 1 occurs more than once, the last value read wins.
            GrpId = input.ReadUInt32();
            break;
          }
          case 18: {
            StyleCode = input.ReadString();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
