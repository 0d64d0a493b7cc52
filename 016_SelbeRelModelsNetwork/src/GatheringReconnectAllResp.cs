/*
 * Defines GatheringReconnectAllResp, a protobuf message whose only field is a repeated list of
 * Gathering messages, together with the holder that builds its file descriptor. The holder's
 * descriptor is built from embedded serialized data after the Gathering descriptor is loaded.
 * Parsing adds entries to the list, writing emits one length-delimited record per entry followed
 * by any unknown fields, and merging appends. The only field is repeated, so no default-value
 * checks are needed: an empty list simply adds no bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  /// <summary>Holder for reflection information generated from Gathering/GatheringReconnectAllResp.proto</summary>
  public static class GatheringReconnectAllRespReflection {

    #region Descriptor
    /// <summary>File descriptor for Gathering/GatheringReconnectAllResp.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading GatheringReflection.Descriptor here makes sure the Gathering descriptor exists
    /// before FromGeneratedCode resolves the field's message type.
    /// </summary>
    static GatheringReconnectAllRespReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CilHYXRoZXJpbmcvR2F0aGVyaW5nUmVjb25uZWN0QWxsUmVzcC5wcm90bxIc",
            "V2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yaxoZR2F0aGVyaW5nL0dhdGhl",
            "cmluZy5wcm90byJYChlHYXRoZXJpbmdSZWNvbm5lY3RBbGxSZXNwEjsKCkdh",
            "dGhlcmluZ3MYASADKAsyJy5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3Jr",
            "LkdhdGhlcmluZ2IGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SelbeRel.Models.Network.GatheringReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GatheringReconnectAllResp), global::SelbeRel.Models.Network.GatheringReconnectAllResp.Parser, new[]{ "Gatherings" }, null, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed class GatheringReconnectAllResp : pb::IMessage<GatheringReconnectAllResp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers, and its factory yields a fresh empty response for each
    /// parse.
    /// </summary>
    static readonly pb::MessageParser<GatheringReconnectAllResp> _parser = new pb::MessageParser<GatheringReconnectAllResp>(() => new GatheringReconnectAllResp());
    /// <summary>
    /// Unread-field storage stays null until a field with an unknown tag arrives, and it is checked
    /// for null before every use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GatheringReconnectAllResp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the only message type registered in the holder's descriptor.
      get { return global::SelbeRel.Models.Network.GatheringReconnectAllRespReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringReconnectAllResp() {
    }

    /// <summary>
    /// RepeatedField.Clone gives this copy its own list, so adding or removing entries on it leaves
    /// other's list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringReconnectAllResp(GatheringReconnectAllResp other) : this() {
      gatherings_ = other.gatherings_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GatheringReconnectAllResp Clone() {
      return new GatheringReconnectAllResp(this);
    }

    /// <summary>Field number for the "Gatherings" field.</summary>
    public const int GatheringsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, meaning field 1, length-delimited. Each Gathering is written
    /// under this tag and parsed with Gathering.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.Gathering> _repeated_gatherings_codec
        = pb::FieldCodec.ForMessage(10, global::SelbeRel.Models.Network.Gathering.Parser);
    /// <summary>
    /// The field is readonly and the property has no setter, so callers fill the list through its
    /// own methods instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.Gathering> gatherings_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.Gathering>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.Gathering> Gatherings {
      get { return gatherings_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GatheringReconnectAllResp);
    }

    /// <summary>
    /// Two responses are equal only when their lists hold equal entries in the same order and their
    /// unknown fields match. Null is never equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GatheringReconnectAllResp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!gatherings_.Equals(other.gatherings_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The list is always mixed in, and unknown fields only when present, so equal responses hash
    /// alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= gatherings_.GetHashCode();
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
    /// <summary>
    /// Entries are written first, in list order, and unknown fields follow.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      gatherings_.WriteTo(ref output, _repeated_gatherings_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// The result must match InternalWriteTo. The codec counts, for each entry, one tag byte plus a
    /// length prefix plus the entry's body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += gatherings_.CalculateSize(_repeated_gatherings_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Other's Gatherings are appended after ours with no de-duplication, so merging the same
    /// response twice doubles the list. A null other does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GatheringReconnectAllResp other) {
      if (other == null) {
        return;
      }
      gatherings_.Add(other.gatherings_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    /// <summary>
    /// The loop runs until ReadTag returns 0. Each tag-10 occurrence adds one Gathering; every
    /// other tag, including field 1 under another wire type, is kept in _unknownFields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            gatherings_.AddEntriesFrom(ref input, _repeated_gatherings_codec);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
