/*
 * Holds a list of VoucherDefinition messages and converts it to and from the protobuf binary wire
 * format. Reading goes through Parser or MergeFrom(CodedInputStream), both of which end in
 * InternalMergeFrom. Writing goes through WriteTo, which ends in InternalWriteTo. CalculateSize
 * returns the exact byte count that writing will produce. Tags the reader does not recognize are
 * kept in _unknownFields and written back after the list, so a read-then-write round trip keeps
 * them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {
#region Messages
public sealed class GetVoucherDefinitionsResponse : pb::IMessage<GetVoucherDefinitionsResponse>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser whose factory builds an empty instance and then fills it by merging the input,
  /// so parsing and MergeFrom use the same code path.
  /// </summary>
  private static readonly pb::MessageParser<GetVoucherDefinitionsResponse> _parser = new pb::MessageParser<GetVoucherDefinitionsResponse>(() => new GetVoucherDefinitionsResponse());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetVoucherDefinitionsResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Reads message type index 0 from the reflection class's file descriptor, so the descriptor is
    // ready only once that class's static setup has run.
    get { return global::SelbeRel.Models.Network.GetVoucherDefinitionsResponseReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetVoucherDefinitionsResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetVoucherDefinitionsResponse(GetVoucherDefinitionsResponse other) : this() {
    // Cloning the RepeatedField gives the copy its own list, so adding to or removing from either
    // list leaves the other unchanged.
    voucherDefinitions_ = other.voucherDefinitions_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetVoucherDefinitionsResponse Clone() {
    return new GetVoucherDefinitionsResponse(this);
  }

  /// <summary>Field number for the "voucherDefinitions" field.</summary>
  public const int VoucherDefinitionsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (length-delimited), since (1 &lt;&lt; 3) | 2 = 10. Each
  /// element is written under its own tag as a length-prefixed message.
  /// </summary>
  private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.VoucherDefinition> _repeated_voucherDefinitions_codec
      = pb::FieldCodec.ForMessage(10, global::SelbeRel.Models.Network.VoucherDefinition.Parser);
  private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.VoucherDefinition> voucherDefinitions_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.VoucherDefinition>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::SelbeRel.Models.Network.VoucherDefinition> VoucherDefinitions {
    get { return voucherDefinitions_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetVoucherDefinitionsResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetVoucherDefinitionsResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares elements pairwise and in order, so two lists holding the
    // same vouchers in a different order are unequal.
    if(!voucherDefinitions_.Equals(other.voucherDefinitions_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Folds in the list hash with XOR. The list hash is always included, because an empty list
    // still has a hash.
    hash ^= voucherDefinitions_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // The known field is written first and the preserved unknown fields after it, so CalculateSize
    // must count both to match.
    voucherDefinitions_.WriteTo(ref output, _repeated_voucherDefinitions_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += voucherDefinitions_.CalculateSize(_repeated_voucherDefinitions_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetVoucherDefinitionsResponse other) {
    if (other == null) {
      return;
    }
    // Appends the other list's elements rather than replacing this list, so merging the same
    // response twice duplicates every voucher.
    voucherDefinitions_.Add(other.voucherDefinitions_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or the current message, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag other than 10 lands here and is stored rather than dropped, including field 1
          // sent with a different wire type (for example tag 8).
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Each tag-10 occurrence adds one element, so entries spread across the stream
          // accumulate in arrival order.
          voucherDefinitions_.AddEntriesFrom(ref input, _repeated_voucherDefinitions_codec);
          break;
        }
      }
    }
  }

}

#endregion
}
