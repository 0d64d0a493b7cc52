/*
 * Carries four lists of nested messages: SetMetadata entries, SetGroup entries, StorePackGroup
 * entries and KeyValuePair_String_List_Int32 entries. Each list has its own field number and a
 * codec that writes every element as a tagged, length-prefixed nested message. Parsing sends each
 * tag to its list's codec, which reads one element and appends it. Other tags are kept as unknown
 * fields, and writing puts the lists out in field-number order before them. CalculateSize,
 * InternalWriteTo and InternalMergeFrom must handle the same four codecs, so adding a list means
 * updating each of them, along with Equals, GetHashCode, Clone and MergeFrom.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class SetMetadataResponse : pb::IMessage<SetMetadataResponse>, pb::IBufferMessage {
    private static readonly pb::MessageParser<SetMetadataResponse> _parser = new pb::MessageParser<SetMetadataResponse>(() => new SetMetadataResponse());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetMetadataResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.SetMetadataResponseReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetMetadataResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetMetadataResponse(SetMetadataResponse other) : this() {
      // RepeatedField.Clone also clones message elements, so editing an element in the copy does
      // not change the source.
      setDatas_ = other.setDatas_.Clone();
      setGroups_ = other.setGroups_.Clone();
      storeSetGroups_ = other.storeSetGroups_.Clone();
      setCollectionGroup_ = other.setCollectionGroup_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetMetadataResponse Clone() {
      return new SetMetadataResponse(this);
    }

    /// <summary>Field number for the "SetDatas" field.</summary>
    public const int SetDatasFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (field 1 &lt;&lt; 3) | wire type 2; the parser passed in reads each nested
    /// SetMetadata.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.SetMetadata> _repeated_setDatas_codec
        = pb::FieldCodec.ForMessage(10, global::SelbeRel.Models.Network.SetMetadata.Parser);
    /// <summary>
    /// Read-only field with no setter: callers fill the list through SetDatas instead of replacing
    /// it.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.SetMetadata> setDatas_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.SetMetadata>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.SetMetadata> SetDatas {
      get { return setDatas_; }
    }

    /// <summary>Field number for the "SetGroups" field.</summary>
    public const int SetGroupsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (field 2 &lt;&lt; 3) | wire type 2, and each element is a SetGroup message.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.SetGroup> _repeated_setGroups_codec
        = pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.SetGroup.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.SetGroup> setGroups_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.SetGroup>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.SetGroup> SetGroups {
      get { return setGroups_; }
    }

    /// <summary>Field number for the "StoreSetGroups" field.</summary>
    public const int StoreSetGroupsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (field 3 &lt;&lt; 3) | wire type 2; this list holds StorePackGroup messages.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.StorePackGroup> _repeated_storeSetGroups_codec
        = pb::FieldCodec.ForMessage(26, global::SelbeRel.Models.Network.StorePackGroup.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.StorePackGroup> storeSetGroups_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.StorePackGroup>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.StorePackGroup> StoreSetGroups {
      get { return storeSetGroups_; }
    }

    /// <summary>Field number for the "SetCollectionGroup" field.</summary>
    public const int SetCollectionGroupFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (field 4 &lt;&lt; 3) | wire type 2; this list holds KeyValuePair_String_List_Int32
    /// messages.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.KeyValuePair_String_List_Int32> _repeated_setCollectionGroup_codec
        = pb::FieldCodec.ForMessage(34, global::SelbeRel.Models.Network.KeyValuePair_String_List_Int32.Parser);
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.KeyValuePair_String_List_Int32> setCollectionGroup_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.KeyValuePair_String_List_Int32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.KeyValuePair_String_List_Int32> SetCollectionGroup {
      get { return setCollectionGroup_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetMetadataResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetMetadataResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each list is compared element by element and in order, using each element message's own
      // Equals.
      if(!setDatas_.Equals(other.setDatas_)) return false;
      if(!setGroups_.Equals(other.setGroups_)) return false;
      if(!storeSetGroups_.Equals(other.storeSetGroups_)) return false;
      if(!setCollectionGroup_.Equals(other.setCollectionGroup_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // All four lists are hashed even when empty, which keeps the hash consistent with Equals.
      hash ^= setDatas_.GetHashCode();
      hash ^= setGroups_.GetHashCode();
      hash ^= storeSetGroups_.GetHashCode();
      hash ^= setCollectionGroup_.GetHashCode();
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
      // Lists are written in field-number order; the parser below accepts them in any order and
      // interleaved.
      setDatas_.WriteTo(ref output, _repeated_setDatas_codec);
      setGroups_.WriteTo(ref output, _repeated_setGroups_codec);
      storeSetGroups_.WriteTo(ref output, _repeated_storeSetGroups_codec);
      setCollectionGroup_.WriteTo(ref output, _repeated_setCollectionGroup_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element costs 1 tag byte, a length prefix and its own size; for example a SetGroup
      // whose CalculateSize is 5 adds 1 + 1 + 5 = 7.
      size += setDatas_.CalculateSize(_repeated_setDatas_codec);
      size += setGroups_.CalculateSize(_repeated_setGroups_codec);
      size += storeSetGroups_.CalculateSize(_repeated_storeSetGroups_codec);
      size += setCollectionGroup_.CalculateSize(_repeated_setCollectionGroup_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetMetadataResponse other) {
      if (other == null) {
        return;
      }
      // All four lists are extended with the other message's elements; nothing already held is
      // replaced or removed.
      setDatas_.Add(other.setDatas_);
      setGroups_.Add(other.setGroups_);
      storeSetGroups_.Add(other.storeSetGroups_);
      setCollectionGroup_.Add(other.setCollectionGroup_);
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
      // Wire type 4 marks an end-group tag; returning here stops parsing of this message at that
      // tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized fields are kept, so they are written out again by InternalWriteTo and
            // counted by CalculateSize.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tag-10 entry parses one SetMetadata and appends it, so elements keep the order
            // in which they appear in the input.
            setDatas_.AddEntriesFrom(ref input, _repeated_setDatas_codec);
            break;
          }
          case 18: {
            setGroups_.AddEntriesFrom(ref input, _repeated_setGroups_codec);
            break;
          }
          case 26: {
            storeSetGroups_.AddEntriesFrom(ref input, _repeated_storeSetGroups_codec);
            break;
          }
          case 34: {
            // An entry tagged 34 adds one KeyValuePair_String_List_Int32 element to the end of
            // setCollectionGroup_.
            setCollectionGroup_.AddEntriesFrom(ref input, _repeated_setCollectionGroup_codec);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
