/*
 * Defines a four-string protobuf message (TournamentId, PlayerId, AvatarId, DeckId) that converts
 * between objects and the protobuf binary format. Input flows from Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which assigns each string through its
 * null-rejecting setter. Output flows from WriteTo into InternalWriteTo, and CalculateSize must
 * agree byte for byte with that output. Empty strings count as unset in every path: they are not
 * hashed, not written and not merged. Unrecognized tags are collected in _unknownFields and
 * written back out after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class TournamentPlayerReadyStartReq : pb::IMessage<TournamentPlayerReadyStartReq>, pb::IBufferMessage {
    /// <summary>
    /// The static parser's factory builds a blank message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TournamentPlayerReadyStartReq> _parser = new pb::MessageParser<TournamentPlayerReadyStartReq>(() => new TournamentPlayerReadyStartReq());
    /// <summary>
    /// Null until the parse or a merge meets a tag with no matching case.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TournamentPlayerReadyStartReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves through the reflection holder's file descriptor at index 0; the first access runs
      // that holder's static constructor.
      get { return global::SelbeRel.Models.Network.TournamentPlayerReadyStartReqReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentPlayerReadyStartReq() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Shares the immutable strings and clones only the unknown-field set, so later changes to
    /// either message's unknown data do not leak into the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentPlayerReadyStartReq(TournamentPlayerReadyStartReq other) : this() {
      tournamentId_ = other.tournamentId_;
      playerId_ = other.playerId_;
      avatarId_ = other.avatarId_;
      deckId_ = other.deckId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentPlayerReadyStartReq Clone() {
      return new TournamentPlayerReadyStartReq(this);
    }

    /// <summary>Field number for the "TournamentId" field.</summary>
    public const int TournamentIdFieldNumber = 1;
    /// <summary>
    /// All four string fields start as "" and are kept non-null by their setters, because the size,
    /// write and hash code read Length directly.
    /// </summary>
    private string tournamentId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TournamentId {
      get { return tournamentId_; }
      set {
        tournamentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerId" field.</summary>
    public const int PlayerIdFieldNumber = 2;
    private string playerId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerId {
      get { return playerId_; }
      set {
        playerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AvatarId" field.</summary>
    public const int AvatarIdFieldNumber = 3;
    private string avatarId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AvatarId {
      get { return avatarId_; }
      set {
        avatarId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeckId" field.</summary>
    public const int DeckIdFieldNumber = 4;
    private string deckId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeckId {
      get { return deckId_; }
      set {
        // CheckNotNull throws for null, so DeckId can be emptied with "" but never set to null.
        deckId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TournamentPlayerReadyStartReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TournamentPlayerReadyStartReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order and the method returns false at the first ordinal
      // mismatch before it compares unknown fields.
      if (TournamentId != other.TournamentId) return false;
      if (PlayerId != other.PlayerId) return false;
      if (AvatarId != other.AvatarId) return false;
      if (DeckId != other.DeckId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-empty fields, so a blank message always hashes to 1.
      int hash = 1;
      if (TournamentId.Length != 0) hash ^= TournamentId.GetHashCode();
      if (PlayerId.Length != 0) hash ^= PlayerId.GetHashCode();
      if (AvatarId.Length != 0) hash ^= AvatarId.GetHashCode();
      if (DeckId.Length != 0) hash ^= DeckId.GetHashCode();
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
      // Fields are written in ascending field-number order and each is skipped when empty. Tag
      // bytes are (field << 3) | 2, for example 10 for field 1.
      if (TournamentId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TournamentId);
      }
      if (PlayerId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PlayerId);
      }
      if (AvatarId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AvatarId);
      }
      if (DeckId.Length != 0) {
        // DeckId is field 4: (4 << 3) | 2 = 34.
        output.WriteRawTag(34);
        output.WriteString(DeckId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each non-empty string costs one tag byte, because all field numbers are below 16, plus its
      // length-prefixed UTF-8 size. An empty string costs nothing.
      if (TournamentId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TournamentId);
      }
      if (PlayerId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerId);
      }
      if (AvatarId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AvatarId);
      }
      if (DeckId.Length != 0) {
        // A 200-character ASCII DeckId adds 1 + 2 + 200 = 203, since a length above 127 needs a
        // two-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeckId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TournamentPlayerReadyStartReq other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-empty source values are copied, so an empty field in the source keeps the current
      // value.
      if (other.TournamentId.Length != 0) {
        TournamentId = other.TournamentId;
      }
      if (other.PlayerId.Length != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.AvatarId.Length != 0) {
        AvatarId = other.AvatarId;
      }
      if (other.DeckId.Length != 0) {
        DeckId = other.DeckId;
      }
      // The unknown-field sets are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Repeats until ReadTag reports the end with 0. A later copy of the same field replaces the
      // earlier one through the setter.
      while ((tag = input.ReadTag()) != 0) {
      // End-group wire type 4: return at once so the enclosing group reader can continue.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unmatched tags are kept so that re-serializing does not lose them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            TournamentId = input.ReadString();
            break;
          }
          case 18: {
            PlayerId = input.ReadString();
            break;
          }
          case 26: {
            AvatarId = input.ReadString();
            break;
          }
          case 34: {
            // Tag 34 carries DeckId.
            DeckId = input.ReadString();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
