/*
 * Holds one emote cosmetic entry as a protobuf message with string Id, Category and Treatment, and
 * int PageInternal, FlipTypeInternal and AcquisitionFlagsInternal; the Page, FlipType and
 * AcquisitionFlags properties of the partial class read those ints as enums. Writing runs from
 * WriteTo into InternalWriteTo, and reading runs from MergeFrom or Parser into InternalMergeFrom.
 * Both sides must agree on tags, and each tag is the field number times 8 plus the wire type: 0
 * for the ints and 2 for the strings. Fields at 0 or "" never reach the wire. Unknown tags are
 * carried in _unknownFields and written after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class CosmeticEmoteEntry : pb::IMessage<CosmeticEmoteEntry>, pb::IBufferMessage {
    /// <summary>
    /// Parser creates each entry through this factory and then merges the bytes into it, so any
    /// field missing from the input keeps its default.
    /// </summary>
    private static readonly pb::MessageParser<CosmeticEmoteEntry> _parser = new pb::MessageParser<CosmeticEmoteEntry>(() => new CosmeticEmoteEntry());
    /// <summary>
    /// Stays null until an unknown tag is read or merged in, and each use checks for null or goes
    /// through the UnknownFieldSet helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CosmeticEmoteEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type of its reflection descriptor.
      get { return global::SelbeRel.Models.Network.CosmeticEmoteEntryReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CosmeticEmoteEntry() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CosmeticEmoteEntry(CosmeticEmoteEntry other) : this() {
      // All six fields are strings or ints, so plain assignment already gives an independent copy,
      // and only the unknown fields need a Clone.
      id_ = other.id_;
      pageInternal_ = other.pageInternal_;
      flipTypeInternal_ = other.flipTypeInternal_;
      category_ = other.category_;
      treatment_ = other.treatment_;
      acquisitionFlagsInternal_ = other.acquisitionFlagsInternal_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CosmeticEmoteEntry Clone() {
      return new CosmeticEmoteEntry(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get { return id_; }
      set {
        // A null value throws ArgumentNullException, which keeps every string field non-null for
        // the Length checks used in hashing, writing, sizing and merging.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PageInternal" field.</summary>
    public const int PageInternalFieldNumber = 2;
    private int pageInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PageInternal {
      get { return pageInternal_; }
      set {
        // There is no range check, so any int, negative ones included, is stored and written as it
        // is.
        pageInternal_ = value;
      }
    }

    /// <summary>Field number for the "FlipTypeInternal" field.</summary>
    public const int FlipTypeInternalFieldNumber = 3;
    private int flipTypeInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FlipTypeInternal {
      get { return flipTypeInternal_; }
      set {
        flipTypeInternal_ = value;
      }
    }

    /// <summary>Field number for the "Category" field.</summary>
    public const int CategoryFieldNumber = 4;
    private string category_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Category {
      get { return category_; }
      set {
        category_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Treatment" field.</summary>
    public const int TreatmentFieldNumber = 5;
    private string treatment_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Treatment {
      get { return treatment_; }
      set {
        treatment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AcquisitionFlagsInternal" field.</summary>
    public const int AcquisitionFlagsInternalFieldNumber = 6;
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
      return Equals(other as CosmeticEmoteEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CosmeticEmoteEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Unknown fields take part in the comparison, so two entries with the same known fields but
      // different unknown tags are not equal.
      if (Id != other.Id) return false;
      if (PageInternal != other.PageInternal) return false;
      if (FlipTypeInternal != other.FlipTypeInternal) return false;
      if (Category != other.Category) return false;
      if (Treatment != other.Treatment) return false;
      if (AcquisitionFlagsInternal != other.AcquisitionFlagsInternal) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 and XOR-ing in only the non-default fields keeps the hash in step with
      // Equals, because two default fields are always equal and add nothing.
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (PageInternal != 0) hash ^= PageInternal.GetHashCode();
      if (FlipTypeInternal != 0) hash ^= FlipTypeInternal.GetHashCode();
      if (Category.Length != 0) hash ^= Category.GetHashCode();
      if (Treatment.Length != 0) hash ^= Treatment.GetHashCode();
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
      // For Id "wave" and PageInternal 2, with everything else at its default, the output is tag
      // 10, length 4, the four characters, then tag 16 and the varint 2: eight bytes in all.
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (PageInternal != 0) {
        output.WriteRawTag(16);
        // A negative value is sign-extended to a 10-byte varint on the wire.
        output.WriteInt32(PageInternal);
      }
      if (FlipTypeInternal != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(FlipTypeInternal);
      }
      if (Category.Length != 0) {
        output.WriteRawTag(34);
        // Tag 34 is field 4 as length-delimited data, followed by the UTF-8 length and bytes.
        output.WriteString(Category);
      }
      if (Treatment.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Treatment);
      }
      if (AcquisitionFlagsInternal != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(AcquisitionFlagsInternal);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count the same fields, under the same default checks, as InternalWriteTo. For the
      // "wave" example, Id gives 1 + 5 and PageInternal gives 1 + 1, for a total of 8.
      int size = 0;
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (PageInternal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PageInternal);
      }
      if (FlipTypeInternal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FlipTypeInternal);
      }
      if (Category.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Category);
      }
      if (Treatment.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Treatment);
      }
      if (AcquisitionFlagsInternal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AcquisitionFlagsInternal);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CosmeticEmoteEntry other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default values copy over, so a source with PageInternal 0 leaves the target's
      // page as it was, and a merge can never clear a field.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.PageInternal != 0) {
        PageInternal = other.PageInternal;
      }
      if (other.FlipTypeInternal != 0) {
        FlipTypeInternal = other.FlipTypeInternal;
      }
      if (other.Category.Length != 0) {
        Category = other.Category;
      }
      if (other.Treatment.Length != 0) {
        Treatment = other.Treatment;
      }
      if (other.AcquisitionFlagsInternal != 0) {
        AcquisitionFlagsInternal = other.AcquisitionFlagsInternal;
      }
      // Unknown fields from both entries are combined, not replaced.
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
            // tag 18 for field 2. Keeping it lets it be written back unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a tag repeats, the later value overwrites the earlier one, so the last occurrence
            // on the wire wins.
            Id = input.ReadString();
            break;
          }
          case 16: {
            PageInternal = input.ReadInt32();
            break;
          }
          case 24: {
            // The value is stored without any check against the members of EmoteFlipType.
            FlipTypeInternal = input.ReadInt32();
            break;
          }
          case 34: {
            Category = input.ReadString();
            break;
          }
          case 42: {
            Treatment = input.ReadString();
            break;
          }
          case 48: {
            AcquisitionFlagsInternal = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
