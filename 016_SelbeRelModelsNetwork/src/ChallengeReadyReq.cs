/*
 * Defines ChallengeReadyReq, a protobuf message with an empty field list, plus a static reflection
 * holder that decodes embedded bytes into its file descriptor in a static constructor. Any read of
 * ChallengeReadyReq.Descriptor passes through the holder, running that constructor first. Parsing
 * by Parser or MergeFrom arrives at InternalMergeFrom, which keeps every field it sees in
 * _unknownFields. Writing, size, copies, equality and hash codes all come from that set, so
 * received fields are preserved when the message is sent on.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Challenge/ChallengeReadyReq.proto</summary>
  public static partial class ChallengeReadyReqReflection {

    #region Descriptor
    /// <summary>File descriptor for Challenge/ChallengeReadyReq.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written once in the static constructor; Descriptor simply returns it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ChallengeReadyReqReflection() {
      // The Base64 text decodes to the serialized descriptor that FromGeneratedCode consumes
      // below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFDaGFsbGVuZ2UvQ2hhbGxlbmdlUmVhZHlSZXEucHJvdG8SHFdpemFyZHMu",
            "QXJlbmEuTW9kZWxzLk5ldHdvcmsiEwoRQ2hhbGxlbmdlUmVhZHlSZXFCGqoC",
            "F1NlbGJlUmVsLk1vZGVscy5OZXR3b3JrYgZwcm90bzM="));
      // No other descriptors are needed, and one type entry links the file's only message to
      // ChallengeReadyReq and its Parser.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.ChallengeReadyReq), global::SelbeRel.Models.Network.ChallengeReadyReq.Parser, null, null, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class ChallengeReadyReq : pb::IMessage<ChallengeReadyReq>, pb::IBufferMessage {
    /// <summary>
    /// One parser for all callers, producing a fresh empty instance on each parse for merging into.
    /// </summary>
    private static readonly pb::MessageParser<ChallengeReadyReq> _parser = new pb::MessageParser<ChallengeReadyReq>(() => new ChallengeReadyReq());
    /// <summary>
    /// All of an instance's state; null until parsing or merging adds a field, so each method
    /// guards against null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChallengeReadyReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects ChallengeReadyReq, the single message type registered in this file.
      get { return global::SelbeRel.Models.Network.ChallengeReadyReqReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChallengeReadyReq() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChallengeReadyReq(ChallengeReadyReq other) : this() {
      // A cloned set, not a shared reference, so changes to the copy do not flow back to other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChallengeReadyReq Clone() {
      return new ChallengeReadyReq(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChallengeReadyReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChallengeReadyReq other) {
      // Null yields false, the same instance yields true, and otherwise the unknown-field sets are
      // compared with object.Equals, under which two null sets are equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Instances with no unknown fields all hash to 1, in step with Equals.
      int hash = 1;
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
      // WriteRawMessage passes control to InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Emits only the stored unknown fields; an empty instance emits zero bytes.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // An empty instance measures 0, matching the zero bytes it writes.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChallengeReadyReq other) {
      if (other == null) {
        return;
      }
      // Unknown fields from other join those already held, and the set returned by the merge is
      // kept.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage runs the read through InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag gives 0 at end of input, stopping the loop.
      while ((tag = input.ReadTag()) != 0) {
      // A wire type of 4 in the low three bits ends a group: tag 36 is field 4 with 36 & 7 = 4 and
      // halts the parse, while tag 26 is field 3 length-delimited (26 & 7 = 2) and is read.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // As no fields are declared, every field number falls here and is stored by
            // MergeFieldFrom.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }


}

#endregion Designer generated code
