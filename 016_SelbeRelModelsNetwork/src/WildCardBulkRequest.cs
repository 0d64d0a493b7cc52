/*
 * Declares WildCardBulkRequest, a protobuf message whose one field, number 1, holds a
 * CardsAndQuantity message, together with the holder that builds its file descriptor on top of the
 * CardsAndQuantity descriptor. When the field is absent it is null, and writing, sizing and
 * hashing skip it. Copying clones it deeply. Merging, both from another instance and from the
 * wire, combines into an existing CardsAndQuantity instead of replacing it, and creates an empty
 * one first when none is set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from WildCardBulkRequest.proto</summary>
  public static partial class WildCardBulkRequestReflection {

    #region Descriptor
    /// <summary>File descriptor for WildCardBulkRequest.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static WildCardBulkRequestReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlXaWxkQ2FyZEJ1bGtSZXF1ZXN0LnByb3RvEhxXaXphcmRzLkFyZW5hLk1v",
            "ZGVscy5OZXR3b3JrGhZDYXJkc0FuZFF1YW50aXR5LnByb3RvIl8KE1dpbGRD",
            "YXJkQnVsa1JlcXVlc3QSSAoQQ2FyZHNBbmRRdWFudGl0eRgBIAEoCzIuLldp",
            "emFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsuQ2FyZHNBbmRRdWFudGl0eUIa",
            "qgIXU2VsYmVSZWwuTW9kZWxzLk5ldHdvcmtiBnByb3RvMw=="));
      // CardsAndQuantityReflection.Descriptor is listed as a dependency, so reading it here builds
      // that file descriptor before this one. The single property name binds field 1.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.CardsAndQuantityReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.WildCardBulkRequest), global::SelbeRel.Models.Network.WildCardBulkRequest.Parser, new[]{ "CardsAndQuantity" }, null, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class WildCardBulkRequest : pb::IMessage<WildCardBulkRequest>, pb::IBufferMessage {
    private static readonly pb::MessageParser<WildCardBulkRequest> _parser = new pb::MessageParser<WildCardBulkRequest>(() => new WildCardBulkRequest());
    /// <summary>
    /// Null until an unknown field is read or merged in; all methods treat null as empty.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WildCardBulkRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SelbeRel.Models.Network.WildCardBulkRequestReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WildCardBulkRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WildCardBulkRequest(WildCardBulkRequest other) : this() {
      // The nested message is cloned rather than shared, so changes to the copy's CardsAndQuantity
      // leave the source untouched; a null field stays null.
      cardsAndQuantity_ = other.cardsAndQuantity_ != null ? other.cardsAndQuantity_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WildCardBulkRequest Clone() {
      return new WildCardBulkRequest(this);
    }

    /// <summary>Field number for the "CardsAndQuantity" field.</summary>
    public const int CardsAndQuantityFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: it is not written and adds nothing to size or hash.
    /// </summary>
    private global::SelbeRel.Models.Network.CardsAndQuantity cardsAndQuantity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.CardsAndQuantity CardsAndQuantity {
      get { return cardsAndQuantity_; }
      set {
        // There is no null check, so assigning null clears the field.
        cardsAndQuantity_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WildCardBulkRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WildCardBulkRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a set value as unequal;
      // otherwise it defers to the nested message's own Equals.
      if (!object.Equals(CardsAndQuantity, other.CardsAndQuantity)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only parts that are set are XORed in, starting from 1, so a message with nothing set
      // hashes to 1.
      if (cardsAndQuantity_ != null) hash ^= CardsAndQuantity.GetHashCode();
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
      if (cardsAndQuantity_ != null) {
        // Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited): (1 << 3)
        // | 2 = 10.
        output.WriteRawTag(10);
        // WriteMessage writes the nested message's length as a varint, then its bytes.
        output.WriteMessage(CardsAndQuantity);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (cardsAndQuantity_ != null) {
        // The size is one byte for tag 10 plus ComputeMessageSize, which counts the length prefix
        // and the body; a 5-byte nested body gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardsAndQuantity);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WildCardBulkRequest other) {
      if (other == null) {
        return;
      }
      if (other.cardsAndQuantity_ != null) {
        // Creating an empty instance first makes the merge field by field rather than a reference
        // copy, so other keeps sole ownership of its nested object.
        if (cardsAndQuantity_ == null) {
          CardsAndQuantity = new global::SelbeRel.Models.Network.CardsAndQuantity();
        }
        CardsAndQuantity.MergeFrom(other.CardsAndQuantity);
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
      // ReadTag yields 0 when the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 is an end-group tag; returning lets an enclosing reader resume when this
      // message was read as a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 10 are kept as unknown fields, so they are written back out
            // unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once in the input, each occurrence merges into the same
            // instance rather than replacing it.
            if (cardsAndQuantity_ == null) {
              CardsAndQuantity = new global::SelbeRel.Models.Network.CardsAndQuantity();
            }
            input.ReadMessage(CardsAndQuantity);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
