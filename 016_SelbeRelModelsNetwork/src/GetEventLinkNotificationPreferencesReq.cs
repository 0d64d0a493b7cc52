/*
 * Declares an empty protobuf request for event link notification preferences, together with the
 * static holder that builds its descriptor. The message has no declared fields, so its whole state
 * is the optional _unknownFields set. Clone, equality, hashing, size and merging all depend on
 * that set alone. Writing and parsing go through the stream APIs, which call back into the
 * explicit IBufferMessage methods.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network
{
    /// <summary>Holder for reflection information generated from GetEventLinkNotificationPreferencesReq.proto</summary>
    public static class GetEventLinkNotificationPreferencesReqReflection {

        #region File descriptor
        private static pbr::FileDescriptor descriptor;
        public static pbr::FileDescriptor Descriptor {
          get { return descriptor; }
        }

        static GetEventLinkNotificationPreferencesReqReflection() {
          byte[] descriptorData = global::System.Convert.FromBase64String(
              string.Concat(
                "CixHZXRFdmVudExpbmtOb3RpZmljYXRpb25QcmVmZXJlbmNlc1JlcS5wcm90",
                "bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yayIoCiZHZXRFdmVudExp",
                "bmtOb3RpZmljYXRpb25QcmVmZXJlbmNlc1JlcWIGcHJvdG8z"));
          // No other descriptor files are needed, and with no declared fields the property-name
          // list is null.
          descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
              new pbr::FileDescriptor[] { },
              new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                new pbr::GeneratedClrTypeInfo(typeof(GetEventLinkNotificationPreferencesReq), GetEventLinkNotificationPreferencesReq.Parser, null, null, null, null, null)
              }));
        }
        #endregion
        #region Extensions
        #endregion
    }
    #region Messages
    /// <summary>
    /// GetEventLinkNotificationPreferencesReq
    /// </summary>
    public sealed class GetEventLinkNotificationPreferencesReq : pb::IMessage<GetEventLinkNotificationPreferencesReq>, pb::IBufferMessage {

        /// <summary>
        /// Null until an unknown field is parsed or merged in. Code below must handle that null
        /// instead of assuming the set exists.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// The factory lambda gives the parser a new blank message to fill for each parse.
        /// </summary>
        private static readonly pb::MessageParser<GetEventLinkNotificationPreferencesReq> _parser = new pb::MessageParser<GetEventLinkNotificationPreferencesReq>(() => new GetEventLinkNotificationPreferencesReq());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<GetEventLinkNotificationPreferencesReq> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Reads the first, and here only, message type in the file descriptor, which forces the
          // holder's static constructor to run first.
          get { return GetEventLinkNotificationPreferencesReqReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetEventLinkNotificationPreferencesReq() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetEventLinkNotificationPreferencesReq(GetEventLinkNotificationPreferencesReq other) : this() {
          // The clone carries over whatever unknown fields the source has. This is the only state
          // to copy.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetEventLinkNotificationPreferencesReq Clone() {
          return new GetEventLinkNotificationPreferencesReq(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          // The cast yields null for other types, and the typed overload then returns false.
          return Equals(other as GetEventLinkNotificationPreferencesReq);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(GetEventLinkNotificationPreferencesReq other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Two instances with no unknown fields match, because both sets are null.
          if (!object.Equals(_unknownFields, other._unknownFields)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          // The seed 1 stays unchanged for an empty message, so all empty instances share that
          // hash.
          int hash = 1;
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
          // The stream drives serialization and calls InternalWriteTo to emit the bytes.
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Writing nothing when the set is null produces an empty payload.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          // The result must match what InternalWriteTo emits, because callers size buffers from it
          // before writing.
          int size = 0;
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(GetEventLinkNotificationPreferencesReq other) {
          // A null argument leaves this message unchanged.
          if (other == null) {
            return;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          while (input.ReadTag() != 0) {
            // No tag is recognized, so each field up to the end-of-input tag 0 is kept as unknown
            // instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          }
        }
    }

    #endregion

}
