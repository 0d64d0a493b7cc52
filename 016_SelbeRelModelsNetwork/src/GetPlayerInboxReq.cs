/*
 * An empty request message with no declared fields, together with a static holder for its file
 * descriptor. The holder's static constructor builds the descriptor from an embedded serialized
 * schema and binds the single message type to this class and its parser. The message's Descriptor
 * reads entry 0 of that descriptor's message types. With no known fields, everything read from the
 * wire lands in the unknown-field set, and writing, sizing, equality, hashing and merging all
 * operate on that set alone.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network
{
    /// <summary>Holder for reflection information generated from GetPlayerInboxReq.proto</summary>
    [SuppressMessage("ReSharper", "NotAccessedField.Local")]
    [SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [SuppressMessage("ReSharper", "RedundantUsingDirective")]
    [SuppressMessage("ReSharper", "StringLiteralTypo")]
    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    public static class GetPlayerInboxReqReflection
    {
        #region Descriptor

        /// <summary>File descriptor for GetPlayerInboxReq.proto</summary>
        public static pbr::FileDescriptor Descriptor { get; }

        /// <summary>
        /// Runs once, on the first access to Descriptor; the empty dependency array means no other
        /// file descriptor has to be built first.
        /// </summary>
        static GetPlayerInboxReqReflection()
        {
            // The field-name argument is null because the message declares no fields; the single
            // type-info entry is what makes MessageTypes[0] resolve to this request.
            Descriptor = pbr::FileDescriptor.FromGeneratedCode(
                global::System.Convert.FromBase64String(
                    "ChdHZXRQbGF5ZXJJbmJveFJlcS5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yayITChFHZXRQbGF5ZXJJbmJveFJlcWIGcHJv" +
                    "dG8z"), new pbr::FileDescriptor[]
                    {
                    },
                    new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[]
                        { new pbr::GeneratedClrTypeInfo(typeof(global::SelbeRel.Models.Network.GetPlayerInboxReq),
                            global::SelbeRel.Models.Network.GetPlayerInboxReq.Parser, null, null, null, null,
                            null)
                        }
                    ));
        }

        #endregion
    }

    [SuppressMessage("ReSharper", "NotAccessedField.Local")]
    [SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [SuppressMessage("ReSharper", "RedundantUsingDirective")]
    [SuppressMessage("ReSharper", "StringLiteralTypo")]
    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    public sealed class GetPlayerInboxReq : pb::IMessage<GetPlayerInboxReq>, pb::IBufferMessage
    {
        /// <summary>
        /// The only state the message holds; it is null for a freshly built instance, so such an
        /// instance serialises to zero bytes.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        ///     Gets the parser for this message
        /// </summary>
        [DebuggerNonUserCode]
        public static pb::MessageParser<GetPlayerInboxReq> Parser => _parser;

        /// <summary>
        ///     Gets the message descriptor for this object. From a C# standpoint, this field is only relevant to reflection,
        ///     and it's recommended that users make use of the strongly typed API (in particular, the Parser property)
        ///     to get appropriately typed access to protocol buffer services.
        /// </summary>
        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor => GetPlayerInboxReqReflection.Descriptor.MessageTypes[0];

        /// <summary>
        ///     Gets the message descriptor for this object.
        /// </summary>
        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        [DebuggerNonUserCode]
        public GetPlayerInboxReq()
        {
        }

        [DebuggerNonUserCode]
        public GetPlayerInboxReq(GetPlayerInboxReq other) : this()
        {
            // Copying the unknown fields lets a clone write back exactly the bytes the original
            // was parsed from.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        ///     Creates an exact copy of this object.
        /// </summary>
        [DebuggerNonUserCode]
        public GetPlayerInboxReq Clone()
        {
            return new GetPlayerInboxReq(this);
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as GetPlayerInboxReq);
        }

        [DebuggerNonUserCode]
        public bool Equals(GetPlayerInboxReq other)
        {
            if (other == null) return false;
            if (ReferenceEquals(other, this)) return true;
            // Two freshly built requests are equal because static Equals treats two null sets as
            // equal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            var hash = 1;
            // An instance with no unknown fields always hashes to 1.
            if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Only unknown fields are written; a request built in code therefore produces an empty
            // payload.
            if (_unknownFields != null) _unknownFields.WriteTo(ref output);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            var size = 0;
            // Returns 0 for a request with no unknown fields, matching the empty payload written
            // above.
            if (_unknownFields != null) size += _unknownFields.CalculateSize();
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(GetPlayerInboxReq other)
        {
            if (other == null) return;
            // Merging combines only the unknown fields, since there are no declared fields to
            // copy.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            // Every tag read is stored as an unknown field because no field numbers are
            // recognised.
            while ((tag = input.ReadTag()) != 0)
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        }

        /// <summary>
        /// The factory lambda hands the parser a new empty request for each parse.
        /// </summary>
        private static readonly pb::MessageParser<GetPlayerInboxReq> _parser =
            new pb::MessageParser<GetPlayerInboxReq>(() => new GetPlayerInboxReq());
    }
}
