/*
 * Carries two optional nested messages, a Letter and an InventoryInfo, and moves them to and from
 * the protobuf binary form. A sub-message is null when absent, and WriteTo and CalculateSize emit
 * only a field whose reference is non-null. Parsing and MergeFrom create a sub-message on first
 * use and then merge into it rather than replacing it. Clone and the copy constructor deep-copy
 * both sub-messages, so a copy can be changed without touching the source. Unrecognised fields go
 * to _unknownFields and are written back after the known ones.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class ClaimAttachmentResp : pb::IMessage<ClaimAttachmentResp>, pb::IBufferMessage {
    private static readonly pb::MessageParser<ClaimAttachmentResp> _parser = new pb::MessageParser<ClaimAttachmentResp>(() => new ClaimAttachmentResp());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClaimAttachmentResp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.ClaimAttachmentRespReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClaimAttachmentResp() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClaimAttachmentResp(ClaimAttachmentResp other) : this() {
      // Each nested message is cloned, not shared, and a null source field stays null in the copy.
      modifiedLetter_ = other.modifiedLetter_ != null ? other.modifiedLetter_.Clone() : null;
      inventoryInfo_ = other.inventoryInfo_ != null ? other.inventoryInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClaimAttachmentResp Clone() {
      return new ClaimAttachmentResp(this);
    }

    /// <summary>Field number for the "ModifiedLetter" field.</summary>
    public const int ModifiedLetterFieldNumber = 1;
    private global::SelbeRel.Models.Network.Letter modifiedLetter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.Letter ModifiedLetter {
      get { return modifiedLetter_; }
      set {
        // Unlike the string fields elsewhere, null is accepted here; it clears the field, so the
        // field is not written.
        modifiedLetter_ = value;
      }
    }

    /// <summary>Field number for the "InventoryInfo" field.</summary>
    public const int InventoryInfoFieldNumber = 2;
    private global::SelbeRel.Models.Network.InventoryInfo inventoryInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.InventoryInfo InventoryInfo {
      get { return inventoryInfo_; }
      set {
        inventoryInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClaimAttachmentResp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClaimAttachmentResp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side. An absent Letter and a present but empty Letter
      // compare unequal.
      if (!object.Equals(ModifiedLetter, other.ModifiedLetter)) return false;
      if (!object.Equals(InventoryInfo, other.InventoryInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The backing field is tested, so an absent sub-message adds nothing to the hash.
      if (modifiedLetter_ != null) hash ^= ModifiedLetter.GetHashCode();
      if (inventoryInfo_ != null) hash ^= InventoryInfo.GetHashCode();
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
      // A present but empty sub-message is still written, as tag 10 followed by length 0, so its
      // presence survives the wire.
      if (modifiedLetter_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ModifiedLetter);
      }
      if (inventoryInfo_ != null) {
        // Tag 18 is field 2 with wire type 2: (2 << 3) | 2 = 18.
        output.WriteRawTag(18);
        output.WriteMessage(InventoryInfo);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (modifiedLetter_ != null) {
        // This counts one tag byte plus the sub-message's length prefix and body. An empty Letter
        // costs 1 + 1 + 0 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ModifiedLetter);
      }
      if (inventoryInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InventoryInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClaimAttachmentResp other) {
      if (other == null) {
        return;
      }
      if (other.modifiedLetter_ != null) {
        // Creating an empty target before merging makes the result a field-by-field merge. Fields
        // set in the incoming Letter overwrite, and those left at their defaults keep the current
        // values.
        if (modifiedLetter_ == null) {
          ModifiedLetter = new global::SelbeRel.Models.Network.Letter();
        }
        ModifiedLetter.MergeFrom(other.ModifiedLetter);
      }
      if (other.inventoryInfo_ != null) {
        if (inventoryInfo_ == null) {
          InventoryInfo = new global::SelbeRel.Models.Network.InventoryInfo();
        }
        InventoryInfo.MergeFrom(other.InventoryInfo);
      }
      // Unknown fields from both sides are combined rather than replaced.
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
            // Unrecognised tags are preserved rather than dropped. This includes field 1 or 2
            // arriving with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated tag 10 merges into the Letter already read instead of replacing it, so
            // values from later occurrences win field by field.
            if (modifiedLetter_ == null) {
              ModifiedLetter = new global::SelbeRel.Models.Network.Letter();
            }
            input.ReadMessage(ModifiedLetter);
            break;
          }
          case 18: {
            if (inventoryInfo_ == null) {
              InventoryInfo = new global::SelbeRel.Models.Network.InventoryInfo();
            }
            // ReadMessage reads the length prefix and stops at that boundary, so the nested parse
            // cannot consume fields that belong to this message.
            input.ReadMessage(InventoryInfo);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
