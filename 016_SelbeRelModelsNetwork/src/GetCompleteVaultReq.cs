/*
 * Defines a request message that has no declared fields, plus a holder that builds its protobuf
 * descriptor once. Anything read from the wire lands in _unknownFields, so copying, comparing,
 * hashing, sizing and writing all come down to handling that one set. To serialize, WriteTo hands
 * the message to the output stream, which calls back into InternalWriteTo. To parse, MergeFrom
 * hands it to ReadRawMessage, which calls InternalMergeFrom.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network
{
    /// <summary>Holder for reflection information generated from GetCompleteVaultReq.proto</summary>
    public static class GetCompleteVaultReqReflection {

        #region File descriptor
        private static pbr::FileDescriptor descriptor;
        public static pbr::FileDescriptor Descriptor {
          get { return descriptor; }
        }

        static GetCompleteVaultReqReflection() {
          byte[] descriptorData = global::System.Convert.FromBase64String(
              string.Concat(
                "ChlHZXRDb21wbGV0ZVZhdWx0UmVxLnByb3RvEhxXaXphcmRzLkFyZW5hLk1v",
                "ZGVbxc2LYGV6z9BnXkVFR5jdcXGfqJSbNKOoArT5lVPWSJEjQkJav6WwOd=="));
          // Registers the message with no dependency files and no property names, because the
          // message type has no declared fields to map.
          descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
              new pbr::FileDescriptor[] { },
              new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                new pbr::GeneratedClrTypeInfo(typeof(GetCompleteVaultReq), GetCompleteVaultReq.Parser, null, null, null, null, null)
              }));
        }
        #endregion
        #region Extensions
        #endregion
    }
    #region Messages
    /// <summary>
    /// GetCompleteVaultReq
    /// </summary>
    public sealed class GetCompleteVaultReq : pb::IMessage<GetCompleteVaultReq>, pb::IBufferMessage {

        /// <summary>
        /// Holds every field read from the wire. It stays null until parsing or merging adds one,
        /// and each member below either checks for null or passes it to an UnknownFieldSet helper.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// One parser is shared by all callers, and its factory starts each read from a fresh empty
        /// instance.
        /// </summary>
        private static readonly pb::MessageParser<GetCompleteVaultReq> _parser = new pb::MessageParser<GetCompleteVaultReq>(() => new GetCompleteVaultReq());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<GetCompleteVaultReq> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Index 0 is the first message type in the descriptor file and the only one this holder
          // registers.
          get { return GetCompleteVaultReqReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetCompleteVaultReq() {
        }

        /// <summary>
        /// Copies only the unknown fields, since the message holds nothing else.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetCompleteVaultReq(GetCompleteVaultReq other) : this() {
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetCompleteVaultReq Clone() {
          return new GetCompleteVaultReq(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as GetCompleteVaultReq);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(GetCompleteVaultReq other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals counts two null sets as equal, so any two empty messages compare equal.
          if (!object.Equals(_unknownFields, other._unknownFields)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          // Starts at 1 and XORs in the unknown-field hash, so every empty message hashes to 1.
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
          // Control returns to this class through InternalWriteTo below.
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          // With no unknown fields the size is 0, so an empty message writes zero bytes.
          int size = 0;
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(GetCompleteVaultReq other) {
          // A null source is ignored instead of raising an error.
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
          // ReadTag returns 0 at the end of input. Every tag before that, whatever its number, is
          // stored with its value as an unknown field, so it survives a later write.
          while (input.ReadTag() != 0) {
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          }
        }
    }

    #endregion

}
