/*
 * Pairs two strings, GraphId and NodeId, as a small protobuf message that is read, written,
 * compared and merged field by field. GraphIdNodeIdReflection builds the file descriptor once in
 * its static constructor, and GraphIdNodeId.Descriptor reads it from there. Reading flows through
 * Parser or MergeFrom(CodedInputStream) into InternalMergeFrom. Writing flows through WriteTo into
 * InternalWriteTo, and CalculateSize sizes the same bytes. An empty string counts as unset
 * everywhere: it is not written, hashed or merged.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {
#region Descriptor
public static class GraphIdNodeIdReflection {
  /// <summary>
  /// Assigned only by the static constructor, so it holds the built descriptor by the time
  /// Descriptor is first read.
  /// </summary>
  private static pbr::FileDescriptor descriptor;
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }

  static GraphIdNodeIdReflection() {
    // The base64 text is the serialized file descriptor that FromGeneratedCode parses below.
    // Altering it breaks descriptor construction.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChNHcmFwaElkTm9kZUlkLnByb3RvEhxXaXphcmRzLkFyZW5hLk1vZGVscy5O",
          "ZXR3b3JrIjAKDUdyYXBoSWROb2RlSWQSDwoHR3JhcGhJZBgBIAEoCRIOCgZO",
          "b2RlSWQYAiABKAliBnByb3RvMw=="));
    // Declares no dependencies and registers GraphIdNodeId with its parser and the property names
    // GraphId and NodeId, which must match the properties in field order.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GraphIdNodeId), global::SelbeRel.Models.Network.GraphIdNodeId.Parser, new[]{ "GraphId", "NodeId" }, null, null, null, null)
        }));
  }
}
#endregion

#region Messages
public sealed class GraphIdNodeId : pb::IMessage<GraphIdNodeId>, pb::IBufferMessage {
  private static readonly pb::MessageParser<GraphIdNodeId> _parser = new pb::MessageParser<GraphIdNodeId>(() => new GraphIdNodeId());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GraphIdNodeId> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::SelbeRel.Models.Network.GraphIdNodeIdReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GraphIdNodeId() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GraphIdNodeId(GraphIdNodeId other) : this() {
    // Strings are immutable, so a plain assignment gives a complete copy. Only the unknown-field
    // set is cloned.
    graphId_ = other.graphId_;
    nodeId_ = other.nodeId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GraphIdNodeId Clone() {
    return new GraphIdNodeId(this);
  }

  /// <summary>Field number for the "GraphId" field.</summary>
  public const int GraphIdFieldNumber = 1;
  private string graphId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string GraphId {
    get { return graphId_; }
    set {
      // Null is rejected, so both strings stay non-null and the Length checks below are safe.
      graphId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "NodeId" field.</summary>
  public const int NodeIdFieldNumber = 2;
  private string nodeId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string NodeId {
    get { return nodeId_; }
    set {
      nodeId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GraphIdNodeId);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GraphIdNodeId other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // String == compares contents ordinally, so two pairs built from equal text are equal even as
    // separate instances.
    if (GraphId != other.GraphId) return false;
    if (NodeId != other.NodeId) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Empty strings are left out of the hash, which keeps an unset field and an explicit ""
    // hashing alike, as Equals treats them.
    if (GraphId.Length != 0) hash ^= GraphId.GetHashCode();
    if (NodeId.Length != 0) hash ^= NodeId.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (GraphId.Length != 0) {
      // Tag 10 is field 1 and tag 18 is field 2, both wire type 2 (length-delimited): (2 << 3) | 2
      // = 18.
      output.WriteRawTag(10);
      output.WriteString(GraphId);
    }
    if (NodeId.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(NodeId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (GraphId.Length != 0) {
      // Adds 1 tag byte plus the length prefix and UTF-8 bytes. For example, GraphId "g1" adds 1 +
      // 1 + 2 = 4.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(GraphId);
    }
    if (NodeId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(NodeId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GraphIdNodeId other) {
    if (other == null) {
      return;
    }
    // A non-empty value from other replaces this one, while an empty value leaves this one in
    // place, so merging cannot clear a field.
    if (other.GraphId.Length != 0) {
      GraphId = other.GraphId;
    }
    if (other.NodeId.Length != 0) {
      NodeId = other.NodeId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // The loop stops when ReadTag returns 0, at the end of the input or of this nested message.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag other than 10 or 18 is stored in _unknownFields and written back unchanged
          // later.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If the same tag appears more than once, the last string read is the one kept.
          GraphId = input.ReadString();
          break;
        }
        case 18: {
          NodeId = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion
}
