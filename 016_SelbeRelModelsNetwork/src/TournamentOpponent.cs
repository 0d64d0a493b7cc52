/*
 * Defines TournamentOpponent, a message of two strings and one int32, with the usual protobuf
 * clone, equality, hashing, sizing, writing and parsing members. Its descriptor is the first
 * message type of TournamentOpponentReflection. Values at their defaults, the empty string and 0,
 * are left off the wire, ignored by hashing and never overwrite on merge. Tags it does not
 * recognise are kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class TournamentOpponent : pb::IMessage<TournamentOpponent>, pb::IBufferMessage {
    /// <summary>
    /// One shared instance, whose factory supplies an empty message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TournamentOpponent> _parser = new pb::MessageParser<TournamentOpponent>(() => new TournamentOpponent());
    /// <summary>
    /// Stays null until an unknown tag is read or merged in, and every use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TournamentOpponent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.TournamentOpponentReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentOpponent() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentOpponent(TournamentOpponent other) : this() {
      playerId_ = other.playerId_;
      displayName_ = other.displayName_;
      // All three fields are strings or ints, so assignment is a full copy; only the unknown set
      // needs cloning.
      resultInternal_ = other.resultInternal_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentOpponent Clone() {
      return new TournamentOpponent(this);
    }

    /// <summary>Field number for the "PlayerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    private string playerId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerId {
      get { return playerId_; }
      set {
        // A null value throws ArgumentNullException, so clear the field with the empty string
        // instead.
        playerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DisplayName" field.</summary>
    public const int DisplayNameFieldNumber = 2;
    private string displayName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DisplayName {
      get { return displayName_; }
      set {
        displayName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ResultInternal" field.</summary>
    public const int ResultInternalFieldNumber = 3;
    /// <summary>
    /// A plain int with no range limit; 0 is the default and is never written.
    /// </summary>
    private int resultInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResultInternal {
      get { return resultInternal_; }
      set {
        resultInternal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TournamentOpponent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TournamentOpponent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      if (DisplayName != other.DisplayName) return false;
      // Compared as raw ints, with no meaning attached to the value here.
      if (ResultInternal != other.ResultInternal) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId.Length != 0) hash ^= PlayerId.GetHashCode();
      if (DisplayName.Length != 0) hash ^= DisplayName.GetHashCode();
      // Skipping 0 makes an unset field and an explicit 0 hash alike, which matches their
      // identical encoding.
      if (ResultInternal != 0) hash ^= ResultInternal.GetHashCode();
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
      if (PlayerId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(PlayerId);
      }
      if (DisplayName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(DisplayName);
      }
      if (ResultInternal != 0) {
        // 24 is field 3 with wire type 0 (varint): (3 << 3) | 0.
        output.WriteRawTag(24);
        // Negative values are sign-extended to 64 bits, so -1 takes 10 bytes on the wire.
        output.WriteInt32(ResultInternal);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerId);
      }
      if (DisplayName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DisplayName);
      }
      if (ResultInternal != 0) {
        // A ResultInternal of 3 adds 1 + 1 = 2 bytes, and -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResultInternal);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TournamentOpponent other) {
      if (other == null) {
        return;
      }
      if (other.PlayerId.Length != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.DisplayName.Length != 0) {
        DisplayName = other.DisplayName;
      }
      // A source value of 0 cannot reset this field, since 0 is taken as "not set".
      if (other.ResultInternal != 0) {
        ResultInternal = other.ResultInternal;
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
      // The wire type sits in the low three bits, and type 4 ends a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised or mismatched tags are kept so they can be written back unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            PlayerId = input.ReadString();
            break;
          }
          case 18: {
            DisplayName = input.ReadString();
            break;
          }
          case 24: {
            // A later occurrence of field 3 overwrites an earlier one.
            ResultInternal = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
