/*
 * Holds two string-keyed maps, one from key to a ClientNodeState message and one from key to a
 * bool, and serialises them in protobuf map form. Each map is created once, is readonly and is
 * reachable only through a getter, so callers change its contents rather than replace it. Every
 * entry travels as its own small message holding a key and a value. Static codecs describe that
 * layout, and WriteTo, CalculateSize and the parse loop all share them, so all three agree on
 * tags. Merging and parsing add entries into the existing maps, and incoming values overwrite
 * existing keys.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class ClientCampaignGraphState : pb::IMessage<ClientCampaignGraphState>, pb::IBufferMessage {
    private static readonly pb::MessageParser<ClientCampaignGraphState> _parser = new pb::MessageParser<ClientCampaignGraphState>(() => new ClientCampaignGraphState());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClientCampaignGraphState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.ClientCampaignGraphStateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientCampaignGraphState() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientCampaignGraphState(ClientCampaignGraphState other) : this() {
      // MapField.Clone copies the entries and clones message values, so the copy's node states are
      // independent of the source.
      nodeStates_ = other.nodeStates_.Clone();
      milestoneStates_ = other.milestoneStates_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientCampaignGraphState Clone() {
      return new ClientCampaignGraphState(this);
    }

    /// <summary>Field number for the "NodeStates" field.</summary>
    public const int NodeStatesFieldNumber = 1;
    /// <summary>
    /// In each entry the key is field 1 with tag 10 and the value message is field 2 with tag 18.
    /// The whole entry is written under outer tag 10, which is field 1, length-delimited.
    /// </summary>
    private static readonly pbc::MapField<string, global::SelbeRel.Models.Network.ClientNodeState>.Codec _map_nodeStates_codec
        = new pbc::MapField<string, global::SelbeRel.Models.Network.ClientNodeState>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.ClientNodeState.Parser), 10);
    private readonly pbc::MapField<string, global::SelbeRel.Models.Network.ClientNodeState> nodeStates_ = new pbc::MapField<string, global::SelbeRel.Models.Network.ClientNodeState>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, global::SelbeRel.Models.Network.ClientNodeState> NodeStates {
      get { return nodeStates_; }
    }

    /// <summary>Field number for the "MilestoneStates" field.</summary>
    public const int MilestoneStatesFieldNumber = 2;
    /// <summary>
    /// The key uses tag 10, and the bool value is field 2 as a varint with tag 16 = (2 &lt;&lt; 3)
    /// | 0. Entries are written under outer tag 18, which is field 2, length-delimited.
    /// </summary>
    private static readonly pbc::MapField<string, bool>.Codec _map_milestoneStates_codec
        = new pbc::MapField<string, bool>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForBool(16, false), 18);
    private readonly pbc::MapField<string, bool> milestoneStates_ = new pbc::MapField<string, bool>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, bool> MilestoneStates {
      get { return milestoneStates_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClientCampaignGraphState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClientCampaignGraphState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // MapField equality compares keys and values regardless of insertion order.
      if (!NodeStates.Equals(other.NodeStates)) return false;
      if (!MilestoneStates.Equals(other.MilestoneStates)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Maps are hashed whether or not they are empty, unlike scalar fields, which skip their
      // defaults.
      hash ^= NodeStates.GetHashCode();
      hash ^= MilestoneStates.GetHashCode();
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
      // One tag-10 entry is written per key, and an empty map writes nothing. Node states go
      // before milestone states, the same order in which CalculateSize counts them.
      nodeStates_.WriteTo(ref output, _map_nodeStates_codec);
      milestoneStates_.WriteTo(ref output, _map_milestoneStates_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each entry this sums the outer tag byte, the entry's length prefix, and the encoded
      // key and value.
      size += nodeStates_.CalculateSize(_map_nodeStates_codec);
      size += milestoneStates_.CalculateSize(_map_milestoneStates_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClientCampaignGraphState other) {
      if (other == null) {
        return;
      }
      // Existing keys take the other map's values instead of merging them, and keys found only in
      // this map are kept. For example, {a:true} merged with {a:false, b:true} gives {a:false,
      // b:true}.
      nodeStates_.MergeFrom(other.nodeStates_);
      milestoneStates_.MergeFrom(other.milestoneStates_);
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
            // Each occurrence of the tag carries exactly one entry, which is added to the map. A
            // key that arrives twice ends with the later value.
            nodeStates_.AddEntriesFrom(ref input, _map_nodeStates_codec);
            break;
          }
          case 18: {
            // An entry with no value gets the codec's default, false, and an entry with no key
            // gets the empty string.
            milestoneStates_.AddEntriesFrom(ref input, _map_milestoneStates_codec);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
