/*
 * A request for the list of cosmetics a player owns. It carries no declared fields and has a
 * static holder that builds its file descriptor from an embedded serialized schema with no
 * dependencies. The holder binds the one message type to this class and its parser, and the
 * message's Descriptor reads entry 0. All wire data the message sees goes into its unknown-field
 * set, which is the only state that copying, comparing, hashing, sizing, writing and merging act
 * on.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network
{
    /// <summary>Holder for reflection information generated from GetPlayerOwnedCosmeticsReq.proto</summary>
    [SuppressMessage("ReSharper", "NotAccessedField.Local")]
    [SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [SuppressMessage("ReSharper", "RedundantUsingDirective")]
    [SuppressMessage("ReSharper", "StringLiteralTypo")]
    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    public static class GetPlayerOwnedCosmeticsReqReflection
    {
        #region Descriptor

        /// <summary>File descriptor for GetPlayerOwnedCosmeticsReq.proto</summary>
        public static pbr::FileDescriptor Descriptor { get; }

        /// <summary>
        /// Runs once, on the first read of Descriptor; no other descriptor is built first because
        /// the dependency array is empty.
        /// </summary>
        static GetPlayerOwnedCosmeticsReqReflection()
        {
            // Null is passed for field names since the message has no fields; the single type-info
            // entry becomes MessageTypes[0].
            Descriptor = pbr::FileDescriptor.FromGeneratedCode(
                global::System.Convert.FromBase64String(
                    "CiBHZXRQbGF5ZXJPd25lZENvc21ldGljc1JlcS5wcm90bxIcV2l6YXJkcy5BcmVuYS5Nb2RlbHMuTmV0d29yayIcChpHZXRQbGF5ZXJP" +
                    "d25lZENvc21ldGljc1JlcWIGcHJvdG8z"), new pbr::FileDescriptor[]
                    {
                    },
                    new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[]
                    {
                        new pbr::GeneratedClrTypeInfo(
                            typeof(global::SelbeRel.Models.Network.GetPlayerOwnedCosmeticsReq),
                            global::SelbeRel.Models.Network.GetPlayerOwnedCosmeticsReq.Parser, null, null, null,
                            null, null)
                    }));
        }

        #endregion
    }

    /// <summary>
    ///     request list of cosmetics that a player owns
    /// </summary>
    [SuppressMessage("ReSharper", "NotAccessedField.Local")]
    [SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [SuppressMessage("ReSharper", "RedundantUsingDirective")]
    [SuppressMessage("ReSharper", "StringLiteralTypo")]
    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    public sealed class GetPlayerOwnedCosmeticsReq : pb::IMessage<GetPlayerOwnedCosmeticsReq>, pb::IBufferMessage
    {
        /// <summary>
        /// The sole state of the message; it stays null unless unrecognised fields arrive, so a
        /// request built in code carries no data.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        ///     Gets the parser for this message
        /// </summary>
        [DebuggerNonUserCode]
        public static pb::MessageParser<GetPlayerOwnedCosmeticsReq> Parser => _parser;

        /// <summary>
        ///     Gets the message descriptor for this object. From a C# standpoint, this field is only relevant to reflection,
        ///     and it's recommended that users make use of the strongly typed API (in particular, the Parser property)
        ///     to get appropriately typed access to protocol buffer services.
        /// </summary>
        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor =>
            GetPlayerOwnedCosmeticsReqReflection.Descriptor.MessageTypes[0];

        /// <summary>
        ///     Gets the message descriptor for this object.
        /// </summary>
        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        /// <summary>
        /// Nothing to initialise: the unknown-field set is left null.
        /// </summary>
        [DebuggerNonUserCode]
        public GetPlayerOwnedCosmeticsReq()
        {
        }

        [DebuggerNonUserCode]
        public GetPlayerOwnedCosmeticsReq(GetPlayerOwnedCosmeticsReq other) : this()
        {
            // Copying the unknown fields keeps a clone byte-for-byte equivalent on the wire to the
            // original.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        ///     Creates an exact copy of this object.
        /// </summary>
        [DebuggerNonUserCode]
        public GetPlayerOwnedCosmeticsReq Clone()
        {
            return new GetPlayerOwnedCosmeticsReq(this);
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as GetPlayerOwnedCosmeticsReq);
        }

        [DebuggerNonUserCode]
        public bool Equals(GetPlayerOwnedCosmeticsReq other)
        {
            if (other == null) return false;
            if (ReferenceEquals(other, this)) return true;
            // Two requests with no unknown fields compare equal, because static Equals returns
            // true for two nulls.
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            var hash = 1;
            // A request without unknown fields hashes to 1.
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
            // A request without unknown fields writes nothing at all, so its payload is empty.
            if (_unknownFields != null) _unknownFields.WriteTo(ref output);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            var size = 0;
            // Size is 0 in the common case, which agrees with the empty payload produced by
            // InternalWriteTo.
            if (_unknownFields != null) size += _unknownFields.CalculateSize();
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(GetPlayerOwnedCosmeticsReq other)
        {
            if (other == null) return;
            // A null argument is ignored; otherwise only unknown fields are combined.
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
            // No tag is recognised, so each field read is added to the unknown-field set until
            // ReadTag returns 0 at the end of input.
            while ((tag = input.ReadTag()) != 0)
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        }

        /// <summary>
        /// The factory gives the parser a new empty request to fill for each parse.
        /// </summary>
        private static readonly pb::MessageParser<GetPlayerOwnedCosmeticsReq> _parser =
            new pb::MessageParser<GetPlayerOwnedCosmeticsReq>(() => new GetPlayerOwnedCosmeticsReq());
    }
}
