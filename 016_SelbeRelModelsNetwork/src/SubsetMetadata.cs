/*
 * Holds one message with three strings, a Timestamp, a bool and an int; its descriptor is the
 * second message type in SetMetadataReflection's file. String setters reject null and the strings
 * start out empty, so the Length checks elsewhere need no null guards. The Timestamp is the only
 * field that can be null, and null stands for absent. Each method walks the six fields in number
 * order, skipping empty strings, false, 0 and a null Timestamp. Unrecognized input is kept as
 * unknown fields for writing back.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class SubsetMetadata : pb::IMessage<SubsetMetadata>, pb::IBufferMessage {
    private static readonly pb::MessageParser<SubsetMetadata> _parser = new pb::MessageParser<SubsetMetadata>(() => new SubsetMetadata());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SubsetMetadata> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message in that file, so reordering the messages there changes what
      // this returns.
      get { return global::SelbeRel.Models.Network.SetMetadataReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SubsetMetadata() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SubsetMetadata(SubsetMetadata other) : this() {
      setCode_ = other.setCode_;
      setName_ = other.setName_;
      // The Timestamp is cloned so the copy and the source do not share one mutable instance;
      // strings are immutable and can be shared.
      releaseDate_ = other.releaseDate_ != null ? other.releaseDate_.Clone() : null;
      isPublished_ = other.isPublished_;
      gameVersion_ = other.gameVersion_;
      availabilityInternal_ = other.availabilityInternal_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SubsetMetadata Clone() {
      return new SubsetMetadata(this);
    }

    /// <summary>Field number for the "SetCode" field.</summary>
    public const int SetCodeFieldNumber = 1;
    private string setCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SetCode {
      get { return setCode_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, keeping the field non-null; assign an
        // empty string to clear it instead.
        setCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SetName" field.</summary>
    public const int SetNameFieldNumber = 2;
    private string setName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SetName {
      get { return setName_; }
      set {
        setName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ReleaseDate" field.</summary>
    public const int ReleaseDateFieldNumber = 3;
    /// <summary>
    /// Null means absent. The getter returns null rather than a default Timestamp, so callers must
    /// check before using it.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp releaseDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp ReleaseDate {
      get { return releaseDate_; }
      set {
        releaseDate_ = value;
      }
    }

    /// <summary>Field number for the "IsPublished" field.</summary>
    public const int IsPublishedFieldNumber = 4;
    private bool isPublished_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsPublished {
      get { return isPublished_; }
      set {
        isPublished_ = value;
      }
    }

    /// <summary>Field number for the "GameVersion" field.</summary>
    public const int GameVersionFieldNumber = 5;
    private string gameVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GameVersion {
      get { return gameVersion_; }
      set {
        gameVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AvailabilityInternal" field.</summary>
    public const int AvailabilityInternalFieldNumber = 6;
    private int availabilityInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AvailabilityInternal {
      get { return availabilityInternal_; }
      set {
        availabilityInternal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SubsetMetadata);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SubsetMetadata other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SetCode != other.SetCode) return false;
      if (SetName != other.SetName) return false;
      // object.Equals handles null on either side and otherwise defers to Timestamp's own value
      // equality.
      if (!object.Equals(ReleaseDate, other.ReleaseDate)) return false;
      if (IsPublished != other.IsPublished) return false;
      if (GameVersion != other.GameVersion) return false;
      if (AvailabilityInternal != other.AvailabilityInternal) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SetCode.Length != 0) hash ^= SetCode.GetHashCode();
      if (SetName.Length != 0) hash ^= SetName.GetHashCode();
      // Tests the backing field for null, since the property would just return the same reference.
      if (releaseDate_ != null) hash ^= ReleaseDate.GetHashCode();
      if (IsPublished != false) hash ^= IsPublished.GetHashCode();
      if (GameVersion.Length != 0) hash ^= GameVersion.GetHashCode();
      if (AvailabilityInternal != 0) hash ^= AvailabilityInternal.GetHashCode();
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
      // Tags combine the field number and wire type. Strings and the Timestamp are
      // length-delimited (type 2), giving 10, 18, 26 and 42; the bool and int are varints (type
      // 0), giving 32 and 48.
      if (SetCode.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(SetCode);
      }
      if (SetName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SetName);
      }
      if (releaseDate_ != null) {
        // WriteMessage writes the Timestamp's length before its bytes, so a Timestamp whose own
        // fields are all zero is still sent as present with length 0.
        output.WriteRawTag(26);
        output.WriteMessage(ReleaseDate);
      }
      if (IsPublished != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsPublished);
      }
      if (GameVersion.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(GameVersion);
      }
      if (AvailabilityInternal != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(AvailabilityInternal);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // ComputeStringSize counts the UTF-8 bytes plus their length prefix, so "ABC" costs 1 + 1 +
      // 3 = 5 bytes with the tag.
      if (SetCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SetCode);
      }
      if (SetName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SetName);
      }
      if (releaseDate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReleaseDate);
      }
      if (IsPublished != false) {
        // One tag byte plus one byte for true; false is never written.
        size += 1 + 1;
      }
      if (GameVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameVersion);
      }
      if (AvailabilityInternal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvailabilityInternal);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SubsetMetadata other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Empty strings in other never overwrite, so merging cannot clear a string back to empty.
      if (other.SetCode.Length != 0) {
        SetCode = other.SetCode;
      }
      if (other.SetName.Length != 0) {
        SetName = other.SetName;
      }
      // Merges into the existing Timestamp rather than replacing it; when this message has none,
      // an empty one is created first.
      if (other.releaseDate_ != null) {
        if (releaseDate_ == null) {
          ReleaseDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        ReleaseDate.MergeFrom(other.ReleaseDate);
      }
      if (other.IsPublished != false) {
        IsPublished = other.IsPublished;
      }
      if (other.GameVersion.Length != 0) {
        GameVersion = other.GameVersion;
      }
      if (other.AvailabilityInternal != 0) {
        AvailabilityInternal = other.AvailabilityInternal;
      }
      // Unknown fields from both messages are combined instead of replaced.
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
      // The low three bits are the wire type; 4 ends a group, so control returns to the caller
      // that opened it.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Keeps unrecognized fields, including a known number sent with a different wire type,
            // so they are written back unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            SetCode = input.ReadString();
            break;
          }
          case 18: {
            SetName = input.ReadString();
            break;
          }
          case 26: {
            // A repeated tag 26 merges into the Timestamp already read instead of replacing it,
            // following protobuf's rule for embedded messages.
            if (releaseDate_ == null) {
              ReleaseDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(ReleaseDate);
            break;
          }
          case 32: {
            IsPublished = input.ReadBool();
            break;
          }
          case 42: {
            GameVersion = input.ReadString();
            break;
          }
          case 48: {
            AvailabilityInternal = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
