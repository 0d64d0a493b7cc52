/*
 * Carries two string fields, ChallengeId (field 1) and PlayerId (field 2), in the protobuf binary
 * wire format. Parsing runs through the static parser into InternalMergeFrom, which dispatches on
 * each tag. Writing goes through WriteTo into InternalWriteTo, which emits field 1, then field 2,
 * then any unknown fields. CalculateSize counts exactly what InternalWriteTo emits, under the same
 * empty-string tests. The copy constructor, Equals, GetHashCode and MergeFrom all treat the two
 * strings and the unknown-field set together as the message's whole state.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class ChallengeInviteReq : pb::IMessage<ChallengeInviteReq>, pb::IBufferMessage {
    /// <summary>
    /// A single shared parser whose factory gives every parse a fresh, empty ChallengeInviteReq.
    /// </summary>
    private static readonly pb::MessageParser<ChallengeInviteReq> _parser = new pb::MessageParser<ChallengeInviteReq>(() => new ChallengeInviteReq());
    /// <summary>
    /// Null until some unrecognised tag arrives; all readers of it guard against null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChallengeInviteReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.ChallengeInviteReqReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChallengeInviteReq() {
      // If no other part of this partial class implements OnConstruction, C# removes the call, and
      // construction is just the field initialisers.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChallengeInviteReq(ChallengeInviteReq other) : this() {
      challengeId_ = other.challengeId_;
      playerId_ = other.playerId_;
      // Both strings can be shared because they are immutable, but the unknown-field set is cloned
      // so the two instances never alias it.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChallengeInviteReq Clone() {
      return new ChallengeInviteReq(this);
    }

    /// <summary>Field number for the "ChallengeId" field.</summary>
    public const int ChallengeIdFieldNumber = 1;
    private string challengeId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChallengeId {
      get { return challengeId_; }
      set {
        challengeId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerId" field.</summary>
    public const int PlayerIdFieldNumber = 2;
    /// <summary>
    /// Defaults to "" like ChallengeId, so a new message has both fields unset and serializes to
    /// nothing.
    /// </summary>
    private string playerId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerId {
      get { return playerId_; }
      set {
        // Null throws; callers clear the field by assigning "".
        playerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChallengeInviteReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChallengeInviteReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChallengeId != other.ChallengeId) return false;
      // Fields are compared in declaration order, and the first mismatch returns false without
      // checking the rest.
      if (PlayerId != other.PlayerId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ChallengeId.Length != 0) hash ^= ChallengeId.GetHashCode();
      // The two field hashes are XORed, so swapping equal values between ChallengeId and PlayerId
      // yields the same hash; Equals still tells them apart.
      if (PlayerId.Length != 0) hash ^= PlayerId.GetHashCode();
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
      if (ChallengeId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ChallengeId);
      }
      if (PlayerId.Length != 0) {
        // Tag 18 is field 2, length-delimited: (2 << 3) | 2 = 18.
        output.WriteRawTag(18);
        output.WriteString(PlayerId);
      }
      if (_unknownFields != null) {
        // Unknown fields come last, after both known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChallengeId.Length != 0) {
        // Each present string costs one tag byte plus its length-prefixed UTF-8; ChallengeId "ab"
        // and PlayerId "xyz" give (1 + 1 + 2) + (1 + 1 + 3) = 9.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChallengeId);
      }
      if (PlayerId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChallengeInviteReq other) {
      if (other == null) {
        return;
      }
      // Each field is merged on its own, so an empty value in the source leaves that field
      // unchanged while the other field can still be copied.
      if (other.ChallengeId.Length != 0) {
        ChallengeId = other.ChallengeId;
      }
      // A non-empty PlayerId replaces the current one outright; strings are not concatenated.
      if (other.PlayerId.Length != 0) {
        PlayerId = other.PlayerId;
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
      // An end-group wire type stops this message's parse so the enclosing reader can take over.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 10 and 18, such as a field added by a newer schema, are stored and
            // later written back.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ChallengeId = input.ReadString();
            break;
          }
          case 18: {
            // Fields may arrive in any order and may repeat; each case simply assigns, so the last
            // value read wins.
            PlayerId = input.ReadString();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
