/*
 * Defines a protobuf message carrying one nested CosmeticsClient message as field 1, together with
 * any unrecognized fields. A null OwnedCosmetics means the field is absent: it is skipped on
 * write, adds nothing to the size or hash, and is created only when parsing or merging brings data
 * for it. Writing goes from WriteTo into InternalWriteTo, reading goes from
 * MergeFrom(CodedInputStream) into InternalMergeFrom, and CalculateSize must count exactly the
 * bytes InternalWriteTo emits. The descriptor comes from GetPlayerOwnedCosmeticsRespReflection.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  public sealed partial class GetPlayerOwnedCosmeticsResp : pb::IMessage<GetPlayerOwnedCosmeticsResp>, pb::IBufferMessage {
    /// <summary>
    /// Shared, static parser; each parse starts from a new empty message built by the factory.
    /// </summary>
    private static readonly pb::MessageParser<GetPlayerOwnedCosmeticsResp> _parser = new pb::MessageParser<GetPlayerOwnedCosmeticsResp>(() => new GetPlayerOwnedCosmeticsResp());
    /// <summary>
    /// Null until an unrecognized field is parsed or merged in; all uses below check for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetPlayerOwnedCosmeticsResp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads the first message type of the file descriptor held by
      // GetPlayerOwnedCosmeticsRespReflection.
      get { return global::SelbeRel.Models.Network.GetPlayerOwnedCosmeticsRespReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetPlayerOwnedCosmeticsResp() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetPlayerOwnedCosmeticsResp(GetPlayerOwnedCosmeticsResp other) : this() {
      // A null nested message stays null in the copy; otherwise the copy holds what the nested
      // message's Clone returns.
      ownedCosmetics_ = other.ownedCosmetics_ != null ? other.ownedCosmetics_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetPlayerOwnedCosmeticsResp Clone() {
      return new GetPlayerOwnedCosmeticsResp(this);
    }

    /// <summary>Field number for the "OwnedCosmetics" field.</summary>
    public const int OwnedCosmeticsFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; the setter accepts null and stores the given reference as
    /// is.
    /// </summary>
    private global::SelbeRel.Models.Network.CosmeticsClient ownedCosmetics_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.CosmeticsClient OwnedCosmetics {
      get { return ownedCosmetics_; }
      set {
        ownedCosmetics_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetPlayerOwnedCosmeticsResp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetPlayerOwnedCosmeticsResp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise defers to CosmeticsClient's own
      // Equals.
      if (!object.Equals(OwnedCosmetics, other.OwnedCosmetics)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent nested message adds nothing, so a message with neither the field nor unknown
      // data hashes to 1.
      if (ownedCosmetics_ != null) hash ^= OwnedCosmetics.GetHashCode();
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
      if (ownedCosmetics_ != null) {
        // Tag 10 is field 1 with wire type 2, that is 1 << 3 | 2, the length-delimited form;
        // WriteMessage then writes the nested length and body.
        output.WriteRawTag(10);
        output.WriteMessage(OwnedCosmetics);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ownedCosmetics_ != null) {
        // One byte for tag 10 plus the nested size with its length prefix; a 5-byte nested body
        // gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OwnedCosmetics);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetPlayerOwnedCosmeticsResp other) {
      if (other == null) {
        return;
      }
      if (other.ownedCosmetics_ != null) {
        // Creates the nested message only when the source has one, so merging never turns an
        // absent field into a present empty one.
        if (ownedCosmetics_ == null) {
          OwnedCosmetics = new global::SelbeRel.Models.Network.CosmeticsClient();
        }
        // Merges into the existing value instead of replacing it, so fields already set here are
        // kept unless the source overrides them.
        OwnedCosmetics.MergeFrom(other.OwnedCosmetics);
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
      // Wire type 4 ends a group; parsing stops here and control returns to the enclosing reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are kept whole so they are written back out by InternalWriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 carries the nested message; since the instance is created only once, a repeated
          // occurrence merges into the value already read.
          case 10: {
            if (ownedCosmetics_ == null) {
              OwnedCosmetics = new global::SelbeRel.Models.Network.CosmeticsClient();
            }
            // ReadMessage reads the length prefix and parses that many bytes into the existing
            // instance.
            input.ReadMessage(OwnedCosmetics);
            break;
          }
        }
      }
    }

  }


}

#endregion Designer generated code
