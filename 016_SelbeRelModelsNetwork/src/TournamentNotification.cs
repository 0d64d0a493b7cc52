/*
 * Defines TournamentNotification, a message carrying a notification type, a tournament id, two
 * lists of strings and an optional nested TournamentState. Its descriptor is the first message
 * type of TournamentNotificationReflection. Scalar fields at their defaults are not written and do
 * not overwrite on merge. The two lists grow on both merge and parse, and the nested
 * TournamentState is merged into rather than replaced. Writing goes through InternalWriteTo and
 * CalculateSize, parsing goes through InternalMergeFrom, and unrecognised tags survive in
 * _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class TournamentNotification : pb::IMessage<TournamentNotification>, pb::IBufferMessage {
    private static readonly pb::MessageParser<TournamentNotification> _parser = new pb::MessageParser<TournamentNotification>(() => new TournamentNotification());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TournamentNotification> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.TournamentNotificationReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentNotification() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentNotification(TournamentNotification other) : this() {
      tournamentNotificationType_ = other.tournamentNotificationType_;
      tournamentId_ = other.tournamentId_;
      // RepeatedField.Clone returns a new list, so adding to the copy leaves the original
      // unchanged.
      opponentNames_ = other.opponentNames_.Clone();
      readiedPlayerIds_ = other.readiedPlayerIds_.Clone();
      // The nested message is deep-copied through its own Clone; null stays null and means "not
      // set".
      tournamentState_ = other.tournamentState_ != null ? other.tournamentState_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentNotification Clone() {
      return new TournamentNotification(this);
    }

    /// <summary>Field number for the "TournamentNotificationType" field.</summary>
    public const int TournamentNotificationTypeFieldNumber = 1;
    /// <summary>
    /// Invalid is the initial value and is treated as "not set", so it is skipped when writing,
    /// hashing and merging.
    /// </summary>
    private global::SelbeRel.Models.Network.ETournamentNotificationType tournamentNotificationType_ = global::SelbeRel.Models.Network.ETournamentNotificationType.Invalid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.ETournamentNotificationType TournamentNotificationType {
      get { return tournamentNotificationType_; }
      set {
        // There is no range check, so any int cast to the enum is stored and written, including
        // values the enum does not name.
        tournamentNotificationType_ = value;
      }
    }

    /// <summary>Field number for the "TournamentId" field.</summary>
    public const int TournamentIdFieldNumber = 2;
    private string tournamentId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TournamentId {
      get { return tournamentId_; }
      set {
        tournamentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "OpponentNames" field.</summary>
    public const int OpponentNamesFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _repeated_opponentNames_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> opponentNames_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> OpponentNames {
      // Get-only, so callers add to or clear the list in place but cannot replace it or set it to
      // null.
      get { return opponentNames_; }
    }

    /// <summary>Field number for the "ReadiedPlayerIds" field.</summary>
    public const int ReadiedPlayerIdsFieldNumber = 4;
    private static readonly pb::FieldCodec<string> _repeated_readiedPlayerIds_codec
        = pb::FieldCodec.ForString(34);
    private readonly pbc::RepeatedField<string> readiedPlayerIds_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> ReadiedPlayerIds {
      get { return readiedPlayerIds_; }
    }

    /// <summary>Field number for the "TournamentState" field.</summary>
    public const int TournamentStateFieldNumber = 5;
    private global::SelbeRel.Models.Network.TournamentState tournamentState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.TournamentState TournamentState {
      get { return tournamentState_; }
      set {
        // Accepts null, which clears the field; unlike the string setters, there is no null check
        // here.
        tournamentState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TournamentNotification);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TournamentNotification other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TournamentNotificationType != other.TournamentNotificationType) return false;
      if (TournamentId != other.TournamentId) return false;
      // List equality is element by element and order-sensitive, so ["a","b"] differs from
      // ["b","a"].
      if(!opponentNames_.Equals(other.opponentNames_)) return false;
      if(!readiedPlayerIds_.Equals(other.readiedPlayerIds_)) return false;
      // object.Equals treats two null states as equal and calls TournamentState.Equals otherwise.
      if (!object.Equals(TournamentState, other.TournamentState)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TournamentNotificationType != global::SelbeRel.Models.Network.ETournamentNotificationType.Invalid) hash ^= TournamentNotificationType.GetHashCode();
      if (TournamentId.Length != 0) hash ^= TournamentId.GetHashCode();
      // The lists are hashed even when empty, unlike the scalar fields.
      hash ^= opponentNames_.GetHashCode();
      hash ^= readiedPlayerIds_.GetHashCode();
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
      if (TournamentNotificationType != global::SelbeRel.Models.Network.ETournamentNotificationType.Invalid) {
        // 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteEnum((int) TournamentNotificationType);
      }
      if (TournamentId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(TournamentId);
      }
      // An empty list writes nothing, and a list of three names writes three entries, each with
      // tag 26.
      opponentNames_.WriteTo(ref output, _repeated_opponentNames_codec);
      readiedPlayerIds_.WriteTo(ref output, _repeated_readiedPlayerIds_codec);
      if (tournamentState_ != null) {
        // 42 is field 5 with wire type 2, so the nested message is written with a length prefix.
        output.WriteRawTag(42);
        output.WriteMessage(TournamentState);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TournamentNotificationType != global::SelbeRel.Models.Network.ETournamentNotificationType.Invalid) {
        // Enums are sized as varints, so a negative value takes 10 bytes plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TournamentNotificationType);
      }
      if (TournamentId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TournamentId);
      }
      // Counts one tag byte per element plus each string's length prefix and bytes; ["ab","c"]
      // gives (1+1+2) + (1+1+1) = 7.
      size += opponentNames_.CalculateSize(_repeated_opponentNames_codec);
      size += readiedPlayerIds_.CalculateSize(_repeated_readiedPlayerIds_codec);
      if (tournamentState_ != null) {
        // One tag byte plus the length prefix and the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TournamentState);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TournamentNotification other) {
      if (other == null) {
        return;
      }
      if (other.TournamentNotificationType != global::SelbeRel.Models.Network.ETournamentNotificationType.Invalid) {
        TournamentNotificationType = other.TournamentNotificationType;
      }
      if (other.TournamentId.Length != 0) {
        TournamentId = other.TournamentId;
      }
      // Lists are concatenated, not replaced, so merging ["b"] into ["a"] gives ["a","b"], and
      // duplicates are kept.
      opponentNames_.Add(other.opponentNames_);
      readiedPlayerIds_.Add(other.readiedPlayerIds_);
      if (other.tournamentState_ != null) {
        // A missing local state is first created empty so the merge below can fill it. An existing
        // state keeps its own values wherever the source holds defaults.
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
          case 8: {
            // The raw int is cast without checking that the enum names it.
            TournamentNotificationType = (global::SelbeRel.Models.Network.ETournamentNotificationType) input.ReadEnum();
            break;
          }
          case 18: {
            TournamentId = input.ReadString();
            break;
          }
          case 26: {
            // Each occurrence of tag 26 adds one entry, so entries build up in wire order.
            opponentNames_.AddEntriesFrom(ref input, _repeated_opponentNames_codec);
            break;
          }
          case 34: {
            readiedPlayerIds_.AddEntriesFrom(ref input, _repeated_readiedPlayerIds_codec);
            break;
          }
          case 42: {
            // Repeated occurrences of field 5 merge into the same TournamentState instead of
            // replacing it.
            if (tournamentState_ == null) {
              TournamentState = new global::SelbeRel.Models.Network.TournamentState();
            }
            input.ReadMessage(TournamentState);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
