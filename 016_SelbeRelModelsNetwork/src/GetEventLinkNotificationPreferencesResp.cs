/*
 * Defines the response that carries a list of blocked organization ids as protobuf field 1, plus
 * the holder that builds its descriptor. The ids live in a readonly RepeatedField<int> that is
 * written and read through one shared codec. Any field other than 1 is kept in _unknownFields.
 * Copying, equality, hashing, sizing and merging each handle the id list first and the unknown
 * fields second. WriteTo and MergeFrom go through the stream, which calls back into
 * InternalWriteTo and InternalMergeFrom.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network
{
    /// <summary>Holder for reflection information generated from GetEventLinkNotificationPreferencesResp.proto</summary>
    public static class GetEventLinkNotificationPreferencesRespReflection {

        #region File descriptor
        private static pbr::FileDescriptor descriptor;
        public static pbr::FileDescriptor Descriptor {
          get { return descriptor; }
        }

        static GetEventLinkNotificationPreferencesRespReflection() {
          byte[] descriptorData = global::System.Convert.FromBase64String(
              string.Concat(
                "Ci1HZXRFdmVudExpbmtOb3RpZmljYXRpb25QcmVmZXJlbmNlc1Jlc3AucHJv",
                "dG8SHFdpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsiSQonR2V0RXZlbnRM",
                "aW5rTm90aWZpY2F0aW9uUHJlZmVyZW5jZXNSZXNwEh4KFkJsb2NrZWRPcmdh",
                "bml6YXRpb25JZHMYASADKAViBnByb3RvMw=="));
          // Registers one property name, which reflection pairs with field 1 of the descriptor.
          descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
              new pbr::FileDescriptor[] { },
              new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                new pbr::GeneratedClrTypeInfo(typeof(GetEventLinkNotificationPreferencesResp), GetEventLinkNotificationPreferencesResp.Parser, new[]{ "BlockedOrganizationIds" }, null, null, null, null)
              }));
        }
        #endregion
        #region Extensions
        #endregion
    }
    #region Messages
    /// <summary>
    /// GetEventLinkNotificationPreferencesResp
    /// </summary>
    public sealed class GetEventLinkNotificationPreferencesResp : pb::IMessage<GetEventLinkNotificationPreferencesResp>, pb::IBufferMessage {

        /// <summary>
        /// Keeps fields with numbers other than 1. It stays null until one arrives.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>Field number for the "BlockedOrganizationIds" field.</summary>
        public const int BlockedOrganizationIdsFieldNumber = 1;
        /// <summary>
        /// Each parse starts from a fresh instance with an empty id list.
        /// </summary>
        private static readonly pb::MessageParser<GetEventLinkNotificationPreferencesResp> _parser = new pb::MessageParser<GetEventLinkNotificationPreferencesResp>(() => new GetEventLinkNotificationPreferencesResp());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<GetEventLinkNotificationPreferencesResp> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          get { return GetEventLinkNotificationPreferencesRespReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetEventLinkNotificationPreferencesResp() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetEventLinkNotificationPreferencesResp(GetEventLinkNotificationPreferencesResp other) : this() {
          // Clones the list so the copy and the source can change independently. The ints are
          // values, so nothing is shared.
          blockedOrganizationIds_ = other.blockedOrganizationIds_.Clone();
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetEventLinkNotificationPreferencesResp Clone() {
          return new GetEventLinkNotificationPreferencesResp(this);
        }

        /// <summary>
        /// The codec is built for field 1 with wire tag 10, that is (1 &lt;&lt; 3) | 2, the
        /// length-delimited form. Writing therefore emits all ids as one packed block.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_blockedOrganizationIds_codec
            = pb::FieldCodec.ForInt32(10);
        /// <summary>
        /// Readonly and created with the instance, so the list is never null. Callers change its
        /// contents through the property but cannot replace it.
        /// </summary>
        private readonly pbc::RepeatedField<int> blockedOrganizationIds_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<int> BlockedOrganizationIds {
          get { return blockedOrganizationIds_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as GetEventLinkNotificationPreferencesResp);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(GetEventLinkNotificationPreferencesResp other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // RepeatedField equality compares the count and then each element in order, so [1, 2]
          // and [2, 1] differ.
          if(!blockedOrganizationIds_.Equals(other.blockedOrganizationIds_)) return false;
          if (!object.Equals(_unknownFields, other._unknownFields)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // Hashed without a null check because the list always exists. An empty list still
          // contributes its own hash.
          hash ^= blockedOrganizationIds_.GetHashCode();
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
          // The ids are written before the unknown fields.
          blockedOrganizationIds_.WriteTo(ref output, _repeated_blockedOrganizationIds_codec);
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          // Adds the tag, the length prefix and the varint bytes of the packed block. An empty
          // list adds nothing.
          size += blockedOrganizationIds_.CalculateSize(_repeated_blockedOrganizationIds_codec);
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(GetEventLinkNotificationPreferencesResp other) {
          if (other == null) {
            return;
          }
          // Appends the other message's ids after the current ones instead of replacing them.
          // Duplicates are kept.
          blockedOrganizationIds_.Add(other.blockedOrganizationIds_);
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // Loops until ReadTag returns 0 at the end of input, routing each field by its tag
          // value.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              // Tag 8 is field 1 with varint wire type 0, a single unpacked id, and tag 10 is the
              // packed form. AddEntriesFrom reads either form. For example, the bytes 0A 02 05 07
              // arrive as tag 10 with length 2 and add the ids 5 and 7.
              case 8:
              case 10: {
                blockedOrganizationIds_.AddEntriesFrom(ref input, _repeated_blockedOrganizationIds_codec);
                break;
              }
            }
          }
        }
    }

    #endregion

}
