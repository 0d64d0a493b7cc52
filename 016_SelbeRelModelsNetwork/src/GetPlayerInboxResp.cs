/*
 * A response message whose single field, number 1, is a list of Letter messages, plus the static
 * holder of its file descriptor. The holder builds the descriptor from an embedded serialized
 * schema and lists the Letter file descriptor as a dependency, so that descriptor is built first.
 * Parsing appends letters from every tag-10 record and keeps any other tags as unknown fields.
 * Writing emits the letters in list order and then the unknown fields. Clone, Equals, GetHashCode,
 * CalculateSize and the merges all cover both the list and the unknown-field set.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network
{
    /// <summary>Holder for reflection information generated from GetPlayerInboxResp.proto</summary>
    [SuppressMessage("ReSharper", "NotAccessedField.Local")]
    [SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [SuppressMessage("ReSharper", "RedundantUsingDirective")]
    [SuppressMessage("ReSharper", "StringLiteralTypo")]
    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    public static class GetPlayerInboxRespReflection
    {
        #region Descriptor

        /// <summary>File descriptor for GetPlayerInboxResp.proto</summary>
        public static pbr::FileDescriptor Descriptor { get; }

        /// <summary>
        /// Reading LetterReflection.Descriptor here forces the Letter file to be initialised before
        /// this one. The name "Inbox" ties field 1 in the schema to the Inbox property.
        /// </summary>
        static GetPlayerInboxRespReflection()
        {
            // The order of entries in the type-info array must match the message order in the
            // schema; the single entry becomes MessageTypes[0].
            Descriptor = pbr::FileDescriptor.FromGeneratedCode(
                global::System.Convert.FromBase64String(
                    "ChhHZXRQbGF5ZXJJbmJveFJlc3AucHJvdG8SHFdpemFyZHMuQXJlbmEuTW9kZWxzLk5ldHdvcmsaDExldHRlci5wcm90byJJChJHZXRQ" +
                    "bGF5ZXJJbmJveFJlc3ASMwoFSW5ib3gYASADKAsyJC5XaXphcmRzLkFyZW5hLk1vZGVscy5OZXR3b3JrLkxldHRlcmIGcHJvdG8z"),
                new pbr::FileDescriptor[]
                {
                    LetterReflection.Descriptor
                },
                new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[]
                    { new pbr::GeneratedClrTypeInfo(
                        typeof(global::SelbeRel.Models.Network.GetPlayerInboxResp),
                        global::SelbeRel.Models.Network.GetPlayerInboxResp.Parser, new[] { "Inbox" }, null, null,
                        null, null)
                    }));
        }

        #endregion
    }

    [SuppressMessage("ReSharper", "NotAccessedField.Local")]
    [SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [SuppressMessage("ReSharper", "RedundantUsingDirective")]
    [SuppressMessage("ReSharper", "StringLiteralTypo")]
    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    public sealed class GetPlayerInboxResp : pb::IMessage<GetPlayerInboxResp>, pb::IBufferMessage
    {
        /// <summary>
        /// Null until an unrecognised field is read or merged in; every user checks for null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "Inbox" field.</summary>
        public const int InboxFieldNumber = 1;

        /// <summary>
        ///     Gets the parser for this message
        /// </summary>
        [DebuggerNonUserCode]
        public static pb::MessageParser<GetPlayerInboxResp> Parser => _parser;

        /// <summary>
        ///     Gets the message descriptor for this object. From a C# standpoint, this field is only relevant to reflection,
        ///     and it's recommended that users make use of the strongly typed API (in particular, the Parser property)
        ///     to get appropriately typed access to protocol buffer services.
        /// </summary>
        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor => GetPlayerInboxRespReflection.Descriptor.MessageTypes[0];

        /// <summary>
        ///     Gets the message descriptor for this object.
        /// </summary>
        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        [DebuggerNonUserCode]
        public GetPlayerInboxResp()
        {
        }

        [DebuggerNonUserCode]
        public GetPlayerInboxResp(GetPlayerInboxResp other) : this()
        {
            // The list is cloned rather than shared, so changing the copy's letters leaves the
            // original's inbox unchanged.
            inbox_ = other.inbox_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        ///     Creates an exact copy of this object.
        /// </summary>
        [DebuggerNonUserCode]
        public GetPlayerInboxResp Clone()
        {
            return new GetPlayerInboxResp(this);
        }

        /// <summary>
        /// No setter exists; callers fill or clear the inbox through this list, which stays the
        /// same instance for the message's lifetime.
        /// </summary>
        [DebuggerNonUserCode]
        public pbc::RepeatedField<Letter> Inbox => inbox_;

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as GetPlayerInboxResp);
        }

        [DebuggerNonUserCode]
        public bool Equals(GetPlayerInboxResp other)
        {
            if (other == null) return false;
            if (ReferenceEquals(other, this)) return true;
            // Letters are compared pairwise in order, so the same letters in a different order
            // make the responses unequal.
            if (!inbox_.Equals(other.inbox_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            var hash = 1;
            // The hash starts from 1 and XORs in the list hash, then the unknown fields when there
            // are any.
            hash ^= inbox_.GetHashCode();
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
            // Each letter is written as a separate length-delimited record tagged 10, in list
            // order.
            inbox_.WriteTo(ref output, _repeated_inbox_codec);
            if (_unknownFields != null) _unknownFields.WriteTo(ref output);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            var size = 0;
            // The codec size counts each letter's tag and length prefix as well as its body,
            // matching what InternalWriteTo writes.
            size += inbox_.CalculateSize(_repeated_inbox_codec);
            if (_unknownFields != null) size += _unknownFields.CalculateSize();
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(GetPlayerInboxResp other)
        {
            if (other == null) return;
            // Letters from the other response are appended after the existing ones: 2 merged into
            // 4 leaves 6.
            inbox_.Add(other.inbox_);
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
            // Tag 10 is field 1 with wire type 2 (1 × 8 + 2). Repeated records keep appending, and
            // every other tag is kept as an unknown field.
            while ((tag = input.ReadTag()) != 0)
                if (tag == 10)
                    inbox_.AddEntriesFrom(ref input, _repeated_inbox_codec);
                else
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        }

        /// <summary>
        /// Created once with the instance and never reassigned; it starts empty rather than null.
        /// </summary>
        private readonly pbc::RepeatedField<Letter> inbox_ = new pbc::RepeatedField<Letter>();

        private static readonly pb::MessageParser<GetPlayerInboxResp> _parser =
            new pb::MessageParser<GetPlayerInboxResp>(() => new GetPlayerInboxResp());

        /// <summary>
        /// This codec reads and writes letters under tag 10, the same tag the parse loop tests for.
        /// </summary>
        private static readonly pb::FieldCodec<Letter> _repeated_inbox_codec =
            pb::FieldCodec.ForMessage(10, Letter.Parser);
    }
}
