/*
 * Holds a record of three strings and an int and converts it to and from the protobuf binary wire
 * format, with equality, hashing, cloning and a JSON diagnostic string. Reading enters at
 * MergeFrom(CodedInputStream), which passes to the library and comes back into InternalMergeFrom
 * to fill fields by tag. Writing enters at WriteTo and comes back into InternalWriteTo, and
 * CalculateSize must predict its exact byte count. A field holding its default, the empty string
 * or zero, is not written, adds nothing to the hash and never overwrites in a merge. Tags the
 * switch does not match are kept in _unknownFields and written back out after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class CosmeticTitleEntry : pb::IMessage<CosmeticTitleEntry>, pb::IBufferMessage {
    /// <summary>
    /// One parser shared by all callers; its factory builds a fresh empty instance for every parse,
    /// so parsed messages never share field state.
    /// </summary>
    private static readonly pb::MessageParser<CosmeticTitleEntry> _parser = new pb::MessageParser<CosmeticTitleEntry>(() => new CosmeticTitleEntry());
    /// <summary>
    /// Holds fields read from input whose tags match no case below; it stays null until one
    /// arrives, and the hash, size and write paths all check for that null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CosmeticTitleEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 picks the first message type in the file descriptor held by the companion
      // reflection class; reflection-based tools such as the JSON formatter read field names
      // through it.
      get { return global::SelbeRel.Models.Network.CosmeticTitleEntryReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CosmeticTitleEntry() {
      // Hook for other parts of this partial class; if no part implements it, the language drops
      // this call entirely.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CosmeticTitleEntry(CosmeticTitleEntry other) : this() {
      // Strings are copied by reference, which is enough because .NET strings cannot be changed in
      // place.
      id_ = other.id_;
      internalName_ = other.internalName_;
      locKey_ = other.locKey_;
      acquisitionFlagsInternal_ = other.acquisitionFlagsInternal_;
      // The unknown-field set is cloned, so a later merge into one copy does not show up in the
      // other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CosmeticTitleEntry Clone() {
      return new CosmeticTitleEntry(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get { return id_; }
      set {
        // Null throws ArgumentNullException, so the field is never null and the Length checks
        // below can always run; "absent" is represented by the empty string.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "InternalName" field.</summary>
    public const int InternalNameFieldNumber = 2;
    private string internalName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string InternalName {
      get { return internalName_; }
      set {
        internalName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LocKey" field.</summary>
    public const int LocKeyFieldNumber = 3;
    private string locKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LocKey {
      get { return locKey_; }
      set {
        locKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AcquisitionFlagsInternal" field.</summary>
    public const int AcquisitionFlagsInternalFieldNumber = 4;
    /// <summary>
    /// Zero is the default; a zero is never written, so after a round trip it cannot be told apart
    /// from a field that was never set.
    /// </summary>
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
      return Equals(other as CosmeticTitleEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CosmeticTitleEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by ordinal value; the first differing field ends the check.
      if (Id != other.Id) return false;
      if (InternalName != other.InternalName) return false;
      if (LocKey != other.LocKey) return false;
      if (AcquisitionFlagsInternal != other.AcquisitionFlagsInternal) return false;
      // The static object.Equals counts two null sets as equal, so messages without unknown fields
      // still compare by their known fields alone; kept unknown data also counts toward equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values add nothing to the XOR, so an all-default message hashes to 1, in line with
      // Equals treating all such messages as equal.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (InternalName.Length != 0) hash ^= InternalName.GetHashCode();
      if (LocKey.Length != 0) hash ^= LocKey.GetHashCode();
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
      if (Id.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. Tags 18 and 26
        // below work out the same way for fields 2 and 3.
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (InternalName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(InternalName);
      }
      if (LocKey.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(LocKey);
      }
      if (AcquisitionFlagsInternal != 0) {
        // Tag 32 is field 4 with wire type 0 (varint): (4 << 3) | 0. A negative value is
        // sign-extended and takes ten bytes on the wire.
        output.WriteRawTag(32);
        output.WriteInt32(AcquisitionFlagsInternal);
      }
      if (_unknownFields != null) {
        // Unknown fields go out after the known ones, so data this type does not understand
        // survives a read-then-write pass.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        // One tag byte plus the length prefix and the UTF-8 bytes; for Id "abc" that is 1 + 1 + 3
        // = 5. This must stay in step with InternalWriteTo, or length prefixes in enclosing
        // messages come out wrong.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (InternalName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InternalName);
      }
      if (LocKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LocKey);
      }
      if (AcquisitionFlagsInternal != 0) {
        // For a value of 5 this adds 1 + 1 = 2 bytes; for -1 it adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AcquisitionFlagsInternal);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CosmeticTitleEntry other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        // Only non-default values overwrite, so a merge can set a field but never clear it back to
        // empty or zero.
        Id = other.Id;
      }
      if (other.InternalName.Length != 0) {
        InternalName = other.InternalName;
      }
      if (other.LocKey.Length != 0) {
        LocKey = other.LocKey;
      }
      if (other.AcquisitionFlagsInternal != 0) {
        AcquisitionFlagsInternal = other.AcquisitionFlagsInternal;
      }
      // Combines the other message's unknown fields into this set, creating the set if it was
      // still null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag gives 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 closes a group; returning leaves the tag to the enclosing parser that opened
      // the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any unmatched tag, including a known field number sent with an unexpected wire type,
            // is stored rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // When a field appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            Id = input.ReadString();
            break;
          }
          case 18: {
            InternalName = input.ReadString();
            break;
          }
          case 26: {
            LocKey = input.ReadString();
            break;
          }
          case 32: {
            AcquisitionFlagsInternal = input.ReadInt32();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
