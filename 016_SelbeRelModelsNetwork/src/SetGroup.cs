/*
 * Holds a named group together with an ordered list of set strings, and converts it to and from
 * the protobuf wire format. The name is field 1 and is left out when empty. The list is field 2,
 * written as one tagged entry per string. Parsing appends every field-2 entry to the list, and
 * other tags are kept as unknown fields. Merging one group into another keeps the current name
 * unless the other one is non-empty, and appends the other group's strings.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class SetGroup : pb::IMessage<SetGroup>, pb::IBufferMessage {
    private static readonly pb::MessageParser<SetGroup> _parser = new pb::MessageParser<SetGroup>(() => new SetGroup());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetGroup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.SetGroupReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetGroup() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetGroup(SetGroup other) : this() {
      groupName_ = other.groupName_;
      // The elements are immutable strings, so the cloned list is independent of the source list.
      sets_ = other.sets_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetGroup Clone() {
      return new SetGroup(this);
    }

    /// <summary>Field number for the "GroupName" field.</summary>
    public const int GroupNameFieldNumber = 1;
    private string groupName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GroupName {
      get { return groupName_; }
      set {
        // Null throws ArgumentNullException; use "" to clear the name.
        groupName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Sets" field.</summary>
    public const int SetsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (field 2 &lt;&lt; 3) | wire type 2; the codec prefixes every element with this
    /// tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_sets_codec
        = pb::FieldCodec.ForString(18);
    /// <summary>
    /// Read-only field with no setter: callers change the contents through Sets, and the instance
    /// never swaps out the list object.
    /// </summary>
    private readonly pbc::RepeatedField<string> sets_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Sets {
      get { return sets_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetGroup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetGroup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GroupName != other.GroupName) return false;
      // List equality is element by element and in order, so ["a","b"] and ["b","a"] are not
      // equal.
      if(!sets_.Equals(other.sets_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GroupName.Length != 0) hash ^= GroupName.GetHashCode();
      // The list is hashed even when empty; an empty list adds the same value to every instance,
      // so equality and hash stay consistent.
      hash ^= sets_.GetHashCode();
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
      if (GroupName.Length != 0) {
        // Tag 10 is (field 1 << 3) | wire type 2.
        output.WriteRawTag(10);
        output.WriteString(GroupName);
      }
      // An empty list writes nothing, and each element gets its own tag, so ["a","b"] becomes tag,
      // length, "a", tag, length, "b".
      sets_.WriteTo(ref output, _repeated_sets_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GroupName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GroupName);
      }
      // Each element costs tag + length prefix + bytes; for example ["ab","c"] gives (1+1+2) +
      // (1+1+1) = 7.
      size += sets_.CalculateSize(_repeated_sets_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetGroup other) {
      if (other == null) {
        return;
      }
      if (other.GroupName.Length != 0) {
        GroupName = other.GroupName;
      }
      // The other group's strings are appended, not substituted: merging ["x"] into ["a"] gives
      // ["a","x"].
      sets_.Add(other.sets_);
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
          case 10: {
            // A repeated name field keeps the last value read.
            GroupName = input.ReadString();
            break;
          }
          case 18: {
            // Each tag-18 entry appends one string, so entries split across the input still end up
            // in the order they appear.
            sets_.AddEntriesFrom(ref input, _repeated_sets_codec);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
