/*
 * Holds one repeated int32 field, Colors, at field number 1, in a RepeatedField that the message
 * creates once and never replaces. Callers change the list through the Colors getter, since there
 * is no setter. Merging and parsing append to the list, and cloning copies it. Writing, sizing and
 * reading all use the same static codec, so CalculateSize matches what InternalWriteTo emits. Tags
 * other than the two forms of field 1 are kept as unknown fields and written after the list.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class RestrictedColorIdentityOption : pb::IMessage<RestrictedColorIdentityOption>, pb::IBufferMessage {
    private static readonly pb::MessageParser<RestrictedColorIdentityOption> _parser = new pb::MessageParser<RestrictedColorIdentityOption>(() => new RestrictedColorIdentityOption());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RestrictedColorIdentityOption> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.RestrictedColorIdentityOptionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RestrictedColorIdentityOption() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RestrictedColorIdentityOption(RestrictedColorIdentityOption other) : this() {
      // RepeatedField.Clone gives a new list, so adding to the copy's Colors leaves the source
      // unchanged.
      colors_ = other.colors_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RestrictedColorIdentityOption Clone() {
      return new RestrictedColorIdentityOption(this);
    }

    /// <summary>Field number for the "Colors" field.</summary>
    public const int ColorsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 8, which is (1 &lt;&lt; 3) | 0, a varint per element. WriteTo,
    /// CalculateSize and AddEntriesFrom share it, so all three agree on the encoding.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_colors_codec
        = pb::FieldCodec.ForInt32(8);
    /// <summary>
    /// Readonly and created with the message, so Colors is never null. An empty list writes nothing
    /// and adds nothing to the size.
    /// </summary>
    private readonly pbc::RepeatedField<int> colors_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Colors {
      get { return colors_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RestrictedColorIdentityOption);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RestrictedColorIdentityOption other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and elements in order, so [1, 2] and [2, 1] are not
      // equal.
      if(!colors_.Equals(other.colors_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Unlike a scalar field there is no default check, so the list is hashed unconditionally.
      hash ^= colors_.GetHashCode();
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
      // Element order in the list is the order written to the wire.
      colors_.WriteTo(ref output, _repeated_colors_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += colors_.CalculateSize(_repeated_colors_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RestrictedColorIdentityOption other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so merging [3] into [1, 2] yields [1, 2, 3]. Duplicates are
      // kept.
      colors_.Add(other.colors_);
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
          // Tag 10 is field 1 with wire type 2, the packed form that holds many varints in one
          // length-prefixed block. Tag 8 is a single varint. AddEntriesFrom reads either form and
          // appends, so both layouts parse to the same list.
          case 10:
          case 8: {
            colors_.AddEntriesFrom(ref input, _repeated_colors_codec);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
