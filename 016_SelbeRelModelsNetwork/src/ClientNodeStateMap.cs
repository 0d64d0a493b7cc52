/*
 * Carries a map from string keys to ClientNodeState messages as one protobuf field. Each entry is
 * written as its own length-delimited record under tag 10, holding the key under tag 10 and the
 * value under tag 18; parsing reads those records back into the same map. Any other tag is kept in
 * _unknownFields and written after the map, and Clone, Equals and GetHashCode cover both the map
 * and those unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  #region Messages
  /// <summary>
  /// sent in the UpdateRequest to update the state of each node
  /// </summary>
  public sealed class ClientNodeStateMap : pb::IMessage<ClientNodeStateMap>, pb::IBufferMessage {
    private static readonly pb::MessageParser<ClientNodeStateMap> _parser = new pb::MessageParser<ClientNodeStateMap>(() => new ClientNodeStateMap());
    private pb::UnknownFieldSet _unknownFields;

    public const int NodeStatesFieldNumber = 1;

    private static readonly pbc::MapField<string, ClientNodeState>.Codec _map_nodeStates_codec
        = new pbc::MapField<string, ClientNodeState>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, ClientNodeState.Parser), 10);
    /// <summary>
    /// Readonly; callers add or remove entries through NodeStates, and only the copy constructor
    /// assigns it, which a constructor may do with a readonly field.
    /// </summary>
    private readonly pbc::MapField<string, ClientNodeState> nodeStates_ = new pbc::MapField<string, ClientNodeState>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, ClientNodeState> NodeStates {
      get { return nodeStates_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClientNodeStateMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type of its file descriptor.
      get { return ClientNodeStateMapReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientNodeStateMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientNodeStateMap(ClientNodeStateMap other) : this() {
      // Takes a clone of the map so later changes to either instance's map do not show up in the
      // other.
      nodeStates_ = other.nodeStates_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientNodeStateMap Clone() {
      return new ClientNodeStateMap(this);
    }
    #region Equality

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClientNodeStateMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClientNodeStateMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Map equality compares the entries by key and value.
      if (!NodeStates.Equals(other.NodeStates)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The map's hash is folded in even when the map is empty, so an empty message hashes to 1
      // XOR the empty map's hash.
      hash ^= NodeStates.GetHashCode();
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
      // An empty map writes nothing, giving an empty message when there are no unknown fields.
      nodeStates_.WriteTo(ref output, _map_nodeStates_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += nodeStates_.CalculateSize(_map_nodeStates_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClientNodeStateMap other) {
      if (other == null) {
        return;
      }
      // Adds the entries of other's map to this map through MapField.Add; entries already here
      // stay.
      nodeStates_.Add(other.nodeStates_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input; each tag 10 record adds one key-value entry.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are retained so that WriteTo emits them again after the map.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            nodeStates_.AddEntriesFrom(ref input, _map_nodeStates_codec);
            break;
          }
        }
      }
    }

    #endregion

  }

  #endregion

}

#endregion Designer generated code
