/*
 * Defines a protobuf message with three strings (GatheringName, Description and Icon, as fields 1
 * to 3), an int LanguageInternal as field 4, and a list of ints FocusesInternal as field 8.
 * Serialization writes the set scalars in field-number order, then the list, then any preserved
 * unknown fields, and CalculateSize mirrors that order and the same skips. Parsing through Parser
 * or MergeFrom overwrites a scalar with the last value seen but appends list entries. The object
 * merge follows the same rule, so the list only grows unless a caller clears it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class GatheringCreateReqV2 : pb::IMessage<GatheringCreateReqV2>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser; the factory gives each parse a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<GatheringCreateReqV2> _parser = new pb::MessageParser<GatheringCreateReqV2>(() => new GatheringCreateReqV2());
    /// <summary>
    /// Null until some unrecognized tag is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GatheringCreateReqV2> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the first message type of this message's reflection descriptor.
      get { return global::SelbeRel.Models.Network.GatheringCreateReqV2Reflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringCreateReqV2() {
      // Invokes a partial hook that the language removes if it is unimplemented.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringCreateReqV2(GatheringCreateReqV2 other) : this() {
      // Strings and the int copy by value or immutable reference. The list is cloned, so changes
      // to one instance's FocusesInternal do not show in the copy.
      gatheringName_ = other.gatheringName_;
      description_ = other.description_;
      icon_ = other.icon_;
      languageInternal_ = other.languageInternal_;
      focusesInternal_ = other.focusesInternal_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringCreateReqV2 Clone() {
      return new GatheringCreateReqV2(this);
    }

    /// <summary>Field number for the "GatheringName" field.</summary>
    public const int GatheringNameFieldNumber = 1;
    /// <summary>
    /// Like description_ and icon_, it starts empty and the setters reject null, so the string
    /// Length checks never see null.
    /// </summary>
    private string gatheringName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GatheringName {
      get { return gatheringName_; }
      set {
        gatheringName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 2;
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 3;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LanguageInternal" field.</summary>
    public const int LanguageInternalFieldNumber = 4;
    /// <summary>
    /// Zero is the unset value: it is not written, hashed or merged.
    /// </summary>
    private int languageInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LanguageInternal {
      get { return languageInternal_; }
      set {
        languageInternal_ = value;
      }
    }

    /// <summary>Field number for the "FocusesInternal" field.</summary>
    public const int FocusesInternalFieldNumber = 8;
    /// <summary>
    /// Codec tag 64 is field 8 with wire type 0 (varint), so each element is written with its own
    /// tag rather than packed into one length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_focusesInternal_codec
        = pb::FieldCodec.ForInt32(64);
    /// <summary>
    /// Readonly and created with the object, so the property never returns null; callers change the
    /// contents in place rather than replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<int> focusesInternal_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> FocusesInternal {
      get { return focusesInternal_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GatheringCreateReqV2);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GatheringCreateReqV2 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GatheringName != other.GatheringName) return false;
      if (Description != other.Description) return false;
      if (Icon != other.Icon) return false;
      if (LanguageInternal != other.LanguageInternal) return false;
      // Compares the lists element by element in order, so [1, 2] and [2, 1] are unequal.
      if(!focusesInternal_.Equals(other.focusesInternal_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GatheringName.Length != 0) hash ^= GatheringName.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      // Only a non-zero language affects the hash, in line with zero being the unset value.
      if (LanguageInternal != 0) hash ^= LanguageInternal.GetHashCode();
      // The list's hash is XORed in with no check, whether or not the list is empty.
      hash ^= focusesInternal_.GetHashCode();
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
      if (GatheringName.Length != 0) {
        // Tags 10, 18 and 26 are fields 1, 2 and 3 as length-delimited strings; each is skipped
        // when empty.
        output.WriteRawTag(10);
        output.WriteString(GatheringName);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Description);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Icon);
      }
      if (LanguageInternal != 0) {
        // Tag 32 is field 4 with wire type 0. A negative value is still written and takes ten
        // bytes as a sign-extended varint.
        output.WriteRawTag(32);
        output.WriteInt32(LanguageInternal);
      }
      // Writes nothing for an empty list; otherwise it writes one tag-and-value pair per element,
      // in list order.
      focusesInternal_.WriteTo(ref output, _repeated_focusesInternal_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GatheringName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GatheringName);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (LanguageInternal != 0) {
        // A LanguageInternal of 5 adds 1 + 1 = 2 bytes; -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LanguageInternal);
      }
      // Uses the same codec as the write, so the per-element tags are counted: [1, 2, 3] costs 3 ×
      // (1 + 1) = 6 bytes.
      size += focusesInternal_.CalculateSize(_repeated_focusesInternal_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GatheringCreateReqV2 other) {
      if (other == null) {
        return;
      }
      // Each scalar is copied only when the source holds a non-default value, so a merge cannot
      // reset a string to empty or LanguageInternal to 0.
      if (other.GatheringName.Length != 0) {
        GatheringName = other.GatheringName;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.LanguageInternal != 0) {
        LanguageInternal = other.LanguageInternal;
      }
      // Appends rather than replaces: merging [2] into [1, 2] gives [1, 2, 2].
      focusesInternal_.Add(other.focusesInternal_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads until ReadTag returns 0. Scalar fields keep their last occurrence, while list
      // entries accumulate.
      while ((tag = input.ReadTag()) != 0) {
      // A tag whose low three bits equal 4 is an end-group marker.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are preserved and written again after the known fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            GatheringName = input.ReadString();
            break;
          }
          case 18: {
            Description = input.ReadString();
            break;
          }
          case 26: {
            Icon = input.ReadString();
            break;
          }
          case 32: {
            // Tag 32: field 4 read as a varint int32.
            LanguageInternal = input.ReadInt32();
            break;
          }
          // Tag 66 is field 8 as a packed length-delimited block, and tag 64 is a single varint.
          // Both are accepted and appended, so input in either encoding parses.
          case 66:
          case 64: {
            focusesInternal_.AddEntriesFrom(ref input, _repeated_focusesInternal_codec);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
