/*
 * Holds an ordered list of strings and converts it to and from protobuf binary form, writing each
 * element as its own occurrence of field 1. The list is created once and exposed only through a
 * getter, so callers edit it in place. Parsing and MergeFrom both append to the existing list, and
 * neither clears what is already there. Unrecognised fields are kept in _unknownFields and written
 * back after the list.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class ClientTierRewardNodeState : pb::IMessage<ClientTierRewardNodeState>, pb::IBufferMessage {
    private static readonly pb::MessageParser<ClientTierRewardNodeState> _parser = new pb::MessageParser<ClientTierRewardNodeState>(() => new ClientTierRewardNodeState());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClientTierRewardNodeState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.ClientTierRewardNodeStateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientTierRewardNodeState() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientTierRewardNodeState(ClientTierRewardNodeState other) : this() {
      // RepeatedField.Clone copies the elements into a new list, so adding to the copy leaves the
      // source unchanged.
      currentTiers_ = other.currentTiers_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientTierRewardNodeState Clone() {
      return new ClientTierRewardNodeState(this);
    }

    /// <summary>Field number for the "CurrentTiers" field.</summary>
    public const int CurrentTiersFieldNumber = 1;
    /// <summary>
    /// Each element is written under tag 10, field 1 length-delimited. Strings are never packed, so
    /// three tiers produce three tags.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_currentTiers_codec
        = pb::FieldCodec.ForString(10);
    /// <summary>
    /// Because it is readonly, the list reference can never be replaced. RepeatedField also rejects
    /// null elements.
    /// </summary>
    private readonly pbc::RepeatedField<string> currentTiers_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> CurrentTiers {
      get { return currentTiers_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClientTierRewardNodeState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClientTierRewardNodeState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Elements are compared one by one in order, so [a, b] and [b, a] are not equal.
      if(!currentTiers_.Equals(other.currentTiers_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= currentTiers_.GetHashCode();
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
      // An empty list writes nothing.
      currentTiers_.WriteTo(ref output, _repeated_currentTiers_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element costs one tag byte plus its length prefix and its UTF-8 bytes. For ["a",
      // "bc"] that is (1 + 1 + 1) + (1 + 1 + 2) = 7 bytes.
      size += currentTiers_.CalculateSize(_repeated_currentTiers_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClientTierRewardNodeState other) {
      if (other == null) {
        return;
      }
      // This appends rather than replaces and keeps duplicates: [a] merged with [a, b] yields [a,
      // a, b].
      currentTiers_.Add(other.currentTiers_);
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
            // Each tag-10 occurrence adds one element at the end, keeping the input order.
            currentTiers_.AddEntriesFrom(ref input, _repeated_currentTiers_codec);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
