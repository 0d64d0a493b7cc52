/*
 * Serializes, parses, compares and merges a message with three optional Timestamp submessages:
 * ReadDateInternal, ClaimDateInternal and DeleteDateInternal. Unlike scalar fields, each of these
 * can be unset (null), and every method checks that first: an unset field is skipped when writing,
 * sizing and hashing, and ignored as a merge source. Writing goes through InternalWriteTo and
 * parsing through InternalMergeFrom, both reached from the public stream methods. CalculateSize
 * has to agree byte for byte with InternalWriteTo. Unrecognised tags are kept in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class LetterState : pb::IBufferMessage {
    /// <summary>
    /// One parser is shared by all callers, and its factory builds an empty LetterState for each
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<LetterState> _parser = new pb::MessageParser<LetterState>(() => new LetterState());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LetterState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 requires this to be the first message type in the descriptor built by
      // LetterStateReflection.
      get { return global::SelbeRel.Models.Network.LetterStateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LetterState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LetterState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two unset fields as equal and an unset field as different from a set
      // one. Two set fields are compared by value.
      if (!object.Equals(ReadDateInternal, other.ReadDateInternal)) return false;
      if (!object.Equals(ClaimDateInternal, other.ClaimDateInternal)) return false;
      if (!object.Equals(DeleteDateInternal, other.DeleteDateInternal)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An unset submessage adds nothing to the hash.
      if (readDateInternal_ != null) hash ^= ReadDateInternal.GetHashCode();
      if (claimDateInternal_ != null) hash ^= ClaimDateInternal.GetHashCode();
      if (deleteDateInternal_ != null) hash ^= DeleteDateInternal.GetHashCode();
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
      // The tag 10 is field 1 with wire type 2. WriteMessage then writes the submessage's length
      // prefix followed by its body.
      if (readDateInternal_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ReadDateInternal);
      }
      if (claimDateInternal_ != null) {
        // Tag 18 is field 2 with wire type 2.
        output.WriteRawTag(18);
        output.WriteMessage(ClaimDateInternal);
      }
      if (deleteDateInternal_ != null) {
        // Tag 26 is field 3 with wire type 2.
        output.WriteRawTag(26);
        output.WriteMessage(DeleteDateInternal);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (readDateInternal_ != null) {
        // The 1 counts the one-byte tag, and ComputeMessageSize counts the length prefix plus the
        // body. For example, a Timestamp whose body is 8 bytes takes 1 + 1 + 8 = 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReadDateInternal);
      }
      if (claimDateInternal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClaimDateInternal);
      }
      if (deleteDateInternal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeleteDateInternal);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LetterState other) {
      if (other == null) {
        return;
      }
      // When other's field is set, an empty Timestamp is created here if needed and other's value
      // is merged into it. Merging replaces only the parts that are non-zero in other. For
      // example, ours {Seconds 5, Nanos 7} merged with other {Seconds 9, Nanos 0} gives {Seconds
      // 9, Nanos 7}.
      if (other.readDateInternal_ != null) {
        if (readDateInternal_ == null) {
          ReadDateInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        ReadDateInternal.MergeFrom(other.ReadDateInternal);
      }
      if (other.claimDateInternal_ != null) {
        if (claimDateInternal_ == null) {
          ClaimDateInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        ClaimDateInternal.MergeFrom(other.ClaimDateInternal);
      }
      if (other.deleteDateInternal_ != null) {
        if (deleteDateInternal_ == null) {
          DeleteDateInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        DeleteDateInternal.MergeFrom(other.DeleteDateInternal);
      }
      // Unknown fields from both messages are combined rather than replaced.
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
            // If the same tag appears again, the data is merged into the existing Timestamp
            // instead of replacing it, which is protobuf's rule for a singular message field that
            // repeats.
            if (readDateInternal_ == null) {
              ReadDateInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            // ReadMessage reads the length prefix and stops parsing the submessage after that many
            // bytes.
            input.ReadMessage(ReadDateInternal);
            break;
          }
          case 18: {
            if (claimDateInternal_ == null) {
              ClaimDateInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(ClaimDateInternal);
            break;
          }
          // Tag 26 is (3 << 3) | 2, the DeleteDateInternal field.
          case 26: {
            if (deleteDateInternal_ == null) {
              DeleteDateInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(DeleteDateInternal);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
