/*
 * Holds a card skin record with an unsigned GrpId and a CCV string, and converts it to and from
 * the protobuf binary wire format. WriteTo hands the message to the output stream, which calls
 * back into InternalWriteTo. Reading runs the same way, from MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which fills fields tag by tag. CalculateSize must predict exactly the bytes
 * InternalWriteTo emits, and both skip a field left at zero or the empty string. Fields the parser
 * does not recognise are kept in _unknownFields and written back after the known ones.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class CardSkin : pb::IMessage<CardSkin>, pb::IBufferMessage {
    /// <summary>
    /// A single parser shared by all callers; its factory builds an empty instance that parsing
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<CardSkin> _parser = new pb::MessageParser<CardSkin>(() => new CardSkin());
    /// <summary>
    /// Stays null until a parse or merge meets an unrecognised field, so every method that reads it
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CardSkin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.CardSkinReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CardSkin() {
      // Hook for another part of this partial class; C# drops the call when no part gives the
      // method a body.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CardSkin(CardSkin other) : this() {
      // Strings are immutable, so sharing the reference keeps the copy independent; the unknown
      // fields are cloned rather than shared.
      grpId_ = other.grpId_;
      cCV_ = other.cCV_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CardSkin Clone() {
      return new CardSkin(this);
    }

    /// <summary>Field number for the "GrpId" field.</summary>
    public const int GrpIdFieldNumber = 1;
    private uint grpId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GrpId {
      get { return grpId_; }
      set {
        grpId_ = value;
      }
    }

    /// <summary>Field number for the "CCV" field.</summary>
    public const int CCVFieldNumber = 2;
    private string cCV_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CCV {
      get { return cCV_; }
      set {
        // Null is rejected with ArgumentNullException, so CCV is never null and the Length checks
        // elsewhere need no null guard.
        cCV_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CardSkin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CardSkin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GrpId != other.GrpId) return false;
      if (CCV != other.CCV) return false;
      // Static object.Equals counts two null sets as equal, so two messages that never met an
      // unknown field still compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are left out of the XOR, which starts from 1, so a message with every field
      // at its default and no unknown fields hashes to 1.
      if (GrpId != 0) hash ^= GrpId.GetHashCode();
      if (CCV.Length != 0) hash ^= CCV.GetHashCode();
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
      if (GrpId != 0) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteUInt32(GrpId);
      }
      if (CCV.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2. WriteString emits a
        // length prefix and then the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(CCV);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GrpId != 0) {
        // The leading 1 is the one-byte tag. Example: GrpId 300 needs a two-byte varint, so this
        // adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GrpId);
      }
      if (CCV.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CCV);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CardSkin other) {
      if (other == null) {
        return;
      }
      // Zero and empty values in other count as unset and never overwrite this message, so a merge
      // cannot clear a field.
      if (other.GrpId != 0) {
        GrpId = other.GrpId;
      }
      if (other.CCV.Length != 0) {
        CCV = other.CCV;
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
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // An unrecognised tag is stored rather than dropped, so a later write reproduces it.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If field 1 appears more than once in the input, each read overwrites the last, so
            // the final value wins.
            GrpId = input.ReadUInt32();
            break;
          }
          case 18: {
            CCV = input.ReadString();
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
