/*
 * Defines a protobuf response message that carries at most one nested TournamentState, together
 * with the reflection holder that describes it. The holder builds its file descriptor once, with
 * no dependencies, and the message's Descriptor property reads the first type from it. Parsing
 * enters through Parser or MergeFrom(CodedInputStream) and reaches InternalMergeFrom, which reads
 * the nested state into an existing or new instance. Writing goes through WriteTo to
 * InternalWriteTo. Unlike a string field, a null nested state means the field is absent.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Tournament/TournamentStateResp.proto</summary>
  public static partial class TournamentStateRespReflection {

    #region Descriptor
    /// <summary>File descriptor for Tournament/TournamentStateResp.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on the first access to Descriptor.
    /// </summary>
    static TournamentStateRespReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRUb3VybmFtZW50L1RvdXJuYW1lbnRTdGF0ZVJlc3AucHJvdG8SHFdpemFy",
            "ZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsiFQoTVG91cm5hbWVudFN0YXRlUmVz",
            "cEIaqgIXU2VsYmVSZWwuTW9kZWxzLk5ldHdvcmtiBnByb3RvMw=="));
      // No dependency descriptors are passed; the response type is bound to its parser here.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.TournamentStateResp), global::SelbeRel.Models.Network.TournamentStateResp.Parser, null, null, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class TournamentStateResp : pb::IMessage<TournamentStateResp>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser; each parse starts from a new empty response.
    /// </summary>
    private static readonly pb::MessageParser<TournamentStateResp> _parser = new pb::MessageParser<TournamentStateResp>(() => new TournamentStateResp());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TournamentStateResp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.TournamentStateRespReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentStateResp() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentStateResp(TournamentStateResp other) : this() {
      // Clones the nested state, so the copy can be changed without affecting the original; a null
      // nested state stays null.
      tournamentState_ = other.tournamentState_ != null ? other.tournamentState_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentStateResp Clone() {
      return new TournamentStateResp(this);
    }

    /// <summary>Field number for the "TournamentState" field.</summary>
    public const int TournamentStateFieldNumber = 1;
    /// <summary>
    /// Null means not present. Write, size, hash and merge all test this field for null instead of
    /// testing a length.
    /// </summary>
    private global::SelbeRel.Models.Network.TournamentState tournamentState_;
    /// <summary>
    /// The tournament's state after the request.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.TournamentState TournamentState {
      get { return tournamentState_; }
      set {
        // The setter does no null check: assigning null removes the field from output.
        tournamentState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TournamentStateResp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TournamentStateResp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals copes with either side being null and otherwise defers to TournamentState's
      // own value equality.
      if (!object.Equals(TournamentState, other.TournamentState)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a present nested state contributes, so a response with nothing set hashes to 1.
      if (tournamentState_ != null) hash ^= TournamentState.GetHashCode();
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
      // Tag 10 is field 1 with wire type 2; the nested message is written with a length prefix.
      if (tournamentState_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TournamentState);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (tournamentState_ != null) {
        // One tag byte plus the nested message's length-prefixed size: a nested state that
        // serializes to 20 bytes adds 1 + 1 + 20 = 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TournamentState);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TournamentStateResp other) {
      if (other == null) {
        return;
      }
      // Merges into the existing nested state instead of replacing it, creating one first if
      // needed, so values set here survive unless the source overrides them.
      if (other.tournamentState_ != null) {
        if (tournamentState_ == null) {
          TournamentState = new global::SelbeRel.Models.Network.TournamentState();
        }
        TournamentState.MergeFrom(other.TournamentState);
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
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reuses an existing nested state, so if field 1 appears twice on the wire the two
            // copies are merged rather than the second replacing the first.
            if (tournamentState_ == null) {
              TournamentState = new global::SelbeRel.Models.Network.TournamentState();
            }
            // Reads the length prefix and parses the nested bytes into TournamentState.
            input.ReadMessage(TournamentState);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
