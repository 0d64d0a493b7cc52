/*
 * Holds one art style cosmetic entry as a protobuf message with a string Id, a uint ArtId, a
 * string Variant, a list of uint ExplicitGrpIds and an int AcquisitionFlagsInternal. Writing runs
 * from WriteTo into InternalWriteTo, and reading runs from MergeFrom or Parser into
 * InternalMergeFrom. Both sides must use the same tags, and each tag is the field number times 8
 * plus the wire type. A change to one field therefore has to be made in the writer, the reader,
 * CalculateSize, Equals, GetHashCode, MergeFrom and the copy constructor together. Tags the reader
 * does not know are kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class CosmeticArtStyleEntry : pb::IMessage<CosmeticArtStyleEntry>, pb::IBufferMessage {
    /// <summary>
    /// Parser builds each entry through this factory and then merges the bytes into it, so parsed
    /// fields start from the "" and 0 defaults.
    /// </summary>
    private static readonly pb::MessageParser<CosmeticArtStyleEntry> _parser = new pb::MessageParser<CosmeticArtStyleEntry>(() => new CosmeticArtStyleEntry());
    /// <summary>
    /// Stays null until an unknown tag is read or merged in, so every use either checks for null or
    /// goes through the UnknownFieldSet helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CosmeticArtStyleEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type of its reflection descriptor.
      get { return global::SelbeRel.Models.Network.CosmeticArtStyleEntryReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CosmeticArtStyleEntry() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CosmeticArtStyleEntry(CosmeticArtStyleEntry other) : this() {
      id_ = other.id_;
      artId_ = other.artId_;
      variant_ = other.variant_;
      // The list is cloned rather than shared, so adding to the copy's ExplicitGrpIds leaves the
      // source unchanged. Strings are immutable, so assigning them is enough.
      explicitGrpIds_ = other.explicitGrpIds_.Clone();
      acquisitionFlagsInternal_ = other.acquisitionFlagsInternal_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CosmeticArtStyleEntry Clone() {
      return new CosmeticArtStyleEntry(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get { return id_; }
      set {
        // A null value throws ArgumentNullException, so Id is never null, and the Length checks in
        // hashing, writing, sizing and merging rely on that.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ArtId" field.</summary>
    public const int ArtIdFieldNumber = 2;
    private uint artId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ArtId {
      get { return artId_; }
      set {
        artId_ = value;
      }
    }

    /// <summary>Field number for the "Variant" field.</summary>
    public const int VariantFieldNumber = 3;
    private string variant_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Variant {
      get { return variant_; }
      set {
        variant_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ExplicitGrpIds" field.</summary>
    public const int ExplicitGrpIdsFieldNumber = 4;
    /// <summary>
    /// Tag 32 is field 4 with the varint wire type, so WriteTo and CalculateSize put each value out
    /// behind its own tag instead of writing one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_explicitGrpIds_codec
        = pb::FieldCodec.ForUInt32(32);
    /// <summary>
    /// The list is readonly and has no setter, so callers change it in place, and MergeFrom and
    /// parsing append to it.
    /// </summary>
    private readonly pbc::RepeatedField<uint> explicitGrpIds_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> ExplicitGrpIds {
      get { return explicitGrpIds_; }
    }

    /// <summary>Field number for the "AcquisitionFlagsInternal" field.</summary>
    public const int AcquisitionFlagsInternalFieldNumber = 5;
    private int acquisitionFlagsInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AcquisitionFlagsInternal {
      get { return acquisitionFlagsInternal_; }
      set {
        acquisitionFlagsInternal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CosmeticArtStyleEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CosmeticArtStyleEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value and the list compares element by element in order, so the lists
      // [1,2] and [2,1] make two entries unequal.
      if (Id != other.Id) return false;
      if (ArtId != other.ArtId) return false;
      if (Variant != other.Variant) return false;
      if(!explicitGrpIds_.Equals(other.explicitGrpIds_)) return false;
      if (AcquisitionFlagsInternal != other.AcquisitionFlagsInternal) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A field still at 0 or "" adds nothing to the hash. Equals treats such defaults as equal,
      // so equal entries still hash the same.
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (ArtId != 0) hash ^= ArtId.GetHashCode();
      if (Variant.Length != 0) hash ^= Variant.GetHashCode();
      hash ^= explicitGrpIds_.GetHashCode();
      if (AcquisitionFlagsInternal != 0) hash ^= AcquisitionFlagsInternal.GetHashCode();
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
      // Fields go out in field-number order, and a field at 0 or "" is not written at all, so an
      // unset field and a field set to its default give the same bytes.
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (ArtId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ArtId);
      }
      if (Variant.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Variant);
      }
      // An empty list writes nothing.
      explicitGrpIds_.WriteTo(ref output, _repeated_explicitGrpIds_codec);
      if (AcquisitionFlagsInternal != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(AcquisitionFlagsInternal);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        // The 1 counts the tag, which fits in one byte for every field here. For Id "abc",
        // ComputeStringSize gives 1 length byte plus 3, so the field costs 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (ArtId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ArtId);
      }
      if (Variant.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Variant);
      }
      size += explicitGrpIds_.CalculateSize(_repeated_explicitGrpIds_codec);
      if (AcquisitionFlagsInternal != 0) {
        // A negative flags value is sign-extended to a 10-byte varint, so the field then takes 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AcquisitionFlagsInternal);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CosmeticArtStyleEntry other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field to 0 or "". The list
      // is appended instead, so merging the same entry twice doubles its ExplicitGrpIds.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.ArtId != 0) {
        ArtId = other.ArtId;
      }
      if (other.Variant.Length != 0) {
        Variant = other.Variant;
      }
      explicitGrpIds_.Add(other.explicitGrpIds_);
      if (other.AcquisitionFlagsInternal != 0) {
        AcquisitionFlagsInternal = other.AcquisitionFlagsInternal;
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
            // This also catches a known field number that arrives with another wire type, such as
            // tag 18 for field 2. Keeping it here lets it survive a later write.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a tag repeats, the later value overwrites the earlier one, so the last occurrence
            // on the wire wins.
            Id = input.ReadString();
            break;
          }
          case 16: {
            ArtId = input.ReadUInt32();
            break;
          }
          case 26: {
            Variant = input.ReadString();
            break;
          }
          case 34:
          case 32: {
            // Tag 34 is the packed form of field 4 and tag 32 is the one-value form.
            // AddEntriesFrom accepts both and appends, so a stream may mix the two forms.
            explicitGrpIds_.AddEntriesFrom(ref input, _repeated_explicitGrpIds_codec);
            break;
          }
          case 40: {
            AcquisitionFlagsInternal = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
