/*
 * A protobuf message that carries two lists: format configuration entries under field 1 and format
 * groups under field 2. It also keeps any fields it does not recognise so they are not lost.
 * Parsing goes through the static parser, which builds an empty instance and lets
 * InternalMergeFrom append entries by wire tag. Writing goes through WriteRawMessage into
 * InternalWriteTo, which emits field 1, then field 2, then the unknown fields. Clone, Equals,
 * GetHashCode, CalculateSize and both merges each touch the same three pieces of state, so a new
 * field has to be added to every one of them.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network
{
    [SuppressMessage("ReSharper", "NotAccessedField.Local")]
    [SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [SuppressMessage("ReSharper", "RedundantUsingDirective")]
    [SuppressMessage("ReSharper", "StringLiteralTypo")]
    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    public sealed class GetFormatsResponse : pb::IMessage<GetFormatsResponse>, pb::IBufferMessage
    {
        /// <summary>
        /// Stays null until a field with an unrecognised tag is parsed or merged in, which is why
        /// every use below checks for null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "Formats" field.</summary>
        public const int FormatsFieldNumber = 1;

        /// <summary>Field number for the "FormatGroups" field.</summary>
        public const int FormatGroupsFieldNumber = 2;

        /// <summary>
        ///     Gets the parser for this message
        /// </summary>
        [DebuggerNonUserCode]
        public static pb::MessageParser<GetFormatsResponse> Parser => _parser;

        /// <summary>
        ///     Gets the message descriptor for this object. From a C# standpoint, this field is only relevant to reflection,
        ///     and it's recommended that users make use of the strongly typed API (in particular, the Parser property)
        ///     to get appropriately typed access to protocol buffer services.
        /// </summary>
        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor => GetFormatsResponseReflection.Descriptor.MessageTypes[0];

        /// <summary>
        ///     Gets the message descriptor for this object.
        /// </summary>
        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        [DebuggerNonUserCode]
        public GetFormatsResponse()
        {
        }

        [DebuggerNonUserCode]
        public GetFormatsResponse(GetFormatsResponse other) : this()
        {
            // Each list is cloned rather than shared, so adding to or removing from the copy's
            // lists leaves the original's lists unchanged.
            formats_ = other.formats_.Clone();
            formatGroups_ = other.formatGroups_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        ///     Creates an exact copy of this object.
        /// </summary>
        [DebuggerNonUserCode]
        public GetFormatsResponse Clone()
        {
            return new GetFormatsResponse(this);
        }

        /// <summary>
        /// There is no setter, so callers change the contents through this list instance; it is
        /// never replaced after construction.
        /// </summary>
        [DebuggerNonUserCode]
        public pbc::RepeatedField<FormatConfigInfo> Formats => formats_;

        [DebuggerNonUserCode]
        public pbc::RepeatedField<FormatGroup> FormatGroups => formatGroups_;

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as GetFormatsResponse);
        }

        [DebuggerNonUserCode]
        public bool Equals(GetFormatsResponse other)
        {
            if (other == null) return false;
            if (ReferenceEquals(other, this)) return true;
            // List equality compares elements pairwise in order, so two responses holding the same
            // formats in a different order are not equal.
            if (!formats_.Equals(other.formats_)) return false;
            if (!formatGroups_.Equals(other.formatGroups_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // The seed of 1 means an instance with empty lists and no unknown fields hashes from 1
            // combined with the empty lists' hashes; XOR keeps the result the same whichever field
            // is folded in first.
            var hash = 1;
            hash ^= formats_.GetHashCode();
            hash ^= formatGroups_.GetHashCode();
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
            // Each element is written as its own tagged, length-delimited record, and the write
            // order here matches the field-number order of the cases in InternalMergeFrom.
            formats_.WriteTo(ref output, _repeated_formats_codec);
            formatGroups_.WriteTo(ref output, _repeated_formatGroups_codec);
            if (_unknownFields != null) _unknownFields.WriteTo(ref output);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            var size = 0;
            // Each codec size includes every element's tag and length prefix, so the total equals
            // the byte count that InternalWriteTo emits.
            size += formats_.CalculateSize(_repeated_formats_codec);
            size += formatGroups_.CalculateSize(_repeated_formatGroups_codec);
            if (_unknownFields != null) size += _unknownFields.CalculateSize();
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(GetFormatsResponse other)
        {
            if (other == null) return;
            // Merging appends instead of replacing: merging a response with 2 formats into one
            // that already has 3 leaves 5.
            formats_.Add(other.formats_);
            formatGroups_.Add(other.formatGroups_);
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
            // ReadTag returns 0 at the end of the input, which ends the loop; each recognised tag
            // may appear many times and each occurrence adds more entries.
            while ((tag = input.ReadTag()) != 0)
                switch (tag)
                {
                    // Unrecognised tags are kept in the unknown-field set so that re-serialising
                    // the message reproduces them.
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    // Tag 10 is field number 1 shifted left by three bits plus wire type 2
                    // (length-delimited): 1 × 8 + 2 = 10.
                    case 10:
                    {
                        formats_.AddEntriesFrom(ref input, _repeated_formats_codec);
                        break;
                    }
                    // Tag 18 is field number 2 with wire type 2: 2 × 8 + 2 = 18.
                    case 18:
                    {
                        formatGroups_.AddEntriesFrom(ref input, _repeated_formatGroups_codec);
                        break;
                    }
                }
        }

        private readonly pbc::RepeatedField<FormatConfigInfo> formats_ = new pbc::RepeatedField<FormatConfigInfo>();

        private readonly pbc::RepeatedField<FormatGroup> formatGroups_ = new pbc::RepeatedField<FormatGroup>();

        /// <summary>
        /// The factory lambda gives the parser a fresh empty instance to fill for each parse.
        /// </summary>
        private static readonly pb::MessageParser<GetFormatsResponse> _parser =
            new pb::MessageParser<GetFormatsResponse>(() => new GetFormatsResponse());

        /// <summary>
        /// The tag passed here must equal the case label used when reading, or written formats
        /// would come back as unknown fields.
        /// </summary>
        private static readonly pb::FieldCodec<FormatConfigInfo> _repeated_formats_codec =
            pb::FieldCodec.ForMessage(10, FormatConfigInfo.Parser);

        private static readonly pb::FieldCodec<FormatGroup> _repeated_formatGroups_codec =
            pb::FieldCodec.ForMessage(18, FormatGroup.Parser);
    }
}
