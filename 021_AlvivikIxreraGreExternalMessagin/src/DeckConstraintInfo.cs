/*
 * Holds six unsigned limits, a minimum and a maximum for each of three zones, as a protobuf
 * message, and moves them to and from the wire format. Writing goes WriteTo → InternalWriteTo,
 * which emits each non-zero field as a one-byte tag and a varint value in field-number order, then
 * any unknown fields. CalculateSize must mirror that writer exactly. Reading goes
 * MergeFrom(CodedInputStream) → InternalMergeFrom, which dispatches on the tag and keeps
 * unrecognised fields so they survive a round trip. Equality, hashing and merging all treat zero
 * as "unset", to match the writer.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Alvivik.Ixrera.Gre.External.Messaging
{
    /// <summary>
    ///  Minimum and maximum sizes for the deck, sideboard and commander zones.
    /// </summary>
    public sealed class DeckConstraintInfo : pb::IMessage<DeckConstraintInfo>, pb::IBufferMessage
    {
        /// <summary>
        /// Holds fields read from the wire whose tags this type does not know. It stays null until
        /// one is met, and is then copied, compared, hashed, sized and rewritten along with the
        /// known fields.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        #region Constructors
        public DeckConstraintInfo() { }
        /// <summary>
        /// Copies the six limits by value and takes a clone of the unknown-field set instead of
        /// sharing the source's reference.
        /// </summary>
        public DeckConstraintInfo(DeckConstraintInfo other) : this()
        {
            minDeckSize_ = other.minDeckSize_;
            maxDeckSize_ = other.maxDeckSize_;
            minSideboardSize_ = other.minSideboardSize_;
            maxSideboardSize_ = other.maxSideboardSize_;
            minCommanderSize_ = other.minCommanderSize_;
            maxCommanderSize_ = other.maxCommanderSize_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }
        public DeckConstraintInfo Clone() => new DeckConstraintInfo(this);
        #endregion
        #region Fields
        /// <summary>Field number for the "minDeckSize" field.</summary>
        public const int MinDeckSizeFieldNumber = 1;
        /// <summary>
        /// Zero means both "0" and "not sent": the writer skips zero, and the reader leaves the
        /// field untouched when it is absent.
        /// </summary>
        private uint minDeckSize_;
        public uint MinDeckSize { get => minDeckSize_; set => minDeckSize_ = value; }

        /// <summary>Field number for the "maxDeckSize" field.</summary>
        public const int MaxDeckSizeFieldNumber = 2;
        private uint maxDeckSize_;
        public uint MaxDeckSize { get => maxDeckSize_; set => maxDeckSize_ = value; }

        /// <summary>Field number for the "minSideboardSize" field.</summary>
        public const int MinSideboardSizeFieldNumber = 3;
        private uint minSideboardSize_;
        public uint MinSideboardSize { get => minSideboardSize_; set => minSideboardSize_ = value; }

        /// <summary>Field number for the "maxSideboardSize" field.</summary>
        public const int MaxSideboardSizeFieldNumber = 4;
        private uint maxSideboardSize_;
        public uint MaxSideboardSize { get => maxSideboardSize_; set => maxSideboardSize_ = value; }

        /// <summary>Field number for the "minCommanderSize" field.</summary>
        public const int MinCommanderSizeFieldNumber = 5;
        private uint minCommanderSize_;
        public uint MinCommanderSize { get => minCommanderSize_; set => minCommanderSize_ = value; }

        /// <summary>Field number for the "maxCommanderSize" field.</summary>
        public const int MaxCommanderSizeFieldNumber = 6;
        private uint maxCommanderSize_;
        public uint MaxCommanderSize { get => maxCommanderSize_; set => maxCommanderSize_ = value; }
        #endregion

        #region Static
        /// <summary>
        /// Shared parser whose factory starts from an empty instance that wire data is then merged
        /// into.
        /// </summary>
        public static pb::MessageParser<DeckConstraintInfo> Parser { get; } = new pb::MessageParser<DeckConstraintInfo>(() => new DeckConstraintInfo());
        /// <summary>
        /// Finds this type by its position, 1, in GREMessagesReflection's message list, so the
        /// index must follow where this message is declared among those types.
        /// </summary>
        public static pbr::MessageDescriptor Descriptor => global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[1];
        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
        #endregion

        #region Equality
        public bool Equals(DeckConstraintInfo other)
        {
            // Compares field by field. Unknown fields must match too, so two messages with
            // identical limits but different unrecognised wire data are not equal.
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (MinDeckSize != other.MinDeckSize) return false;
            if (MaxDeckSize != other.MaxDeckSize) return false;
            if (MinSideboardSize != other.MinSideboardSize) return false;
            if (MaxSideboardSize != other.MaxSideboardSize) return false;
            if (MinCommanderSize != other.MinCommanderSize) return false;
            if (MaxCommanderSize != other.MaxCommanderSize) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        public override bool Equals(object other) => Equals(other as DeckConstraintInfo);
        /// <summary>
        /// XOR of each non-zero field's hash, seeded with 1. A uint hashes to its own value, so
        /// equal values in two fields cancel: MinDeckSize 60 and MaxDeckSize 60 give 1 ^ 60 ^ 60 =
        /// 1, the same hash as an empty message. Only equal messages are sure to share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 1;
            if (MinDeckSize != 0) hash ^= MinDeckSize.GetHashCode();
            if (MaxDeckSize != 0) hash ^= MaxDeckSize.GetHashCode();
            if (MinSideboardSize != 0) hash ^= MinSideboardSize.GetHashCode();
            if (MaxSideboardSize != 0) hash ^= MaxSideboardSize.GetHashCode();
            if (MinCommanderSize != 0) hash ^= MinCommanderSize.GetHashCode();
            if (MaxCommanderSize != 0) hash ^= MaxCommanderSize.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        #endregion

        #region ToString
        /// <summary>
        /// Renders the message as JSON text for logs and debugging.
        /// </summary>
        public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
        #endregion

        #region Serialization
        public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // The tag is field number × 8 + wire type 0 (varint), so field 1 → 8, field 2 → 16,
            // and so on up to field 6 → 48, each fitting in one byte. A default message writes
            // nothing but its unknown fields.
            if (MinDeckSize != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(MinDeckSize);
            }
            if (MaxDeckSize != 0) {
                output.WriteRawTag(16);
                output.WriteUInt32(MaxDeckSize);
            }
            if (MinSideboardSize != 0) {
                output.WriteRawTag(24);
                output.WriteUInt32(MinSideboardSize);
            }
            if (MaxSideboardSize != 0) {
                output.WriteRawTag(32);
                output.WriteUInt32(MaxSideboardSize);
            }
            if (MinCommanderSize != 0) {
                output.WriteRawTag(40);
                output.WriteUInt32(MinCommanderSize);
            }
            if (MaxCommanderSize != 0) {
                output.WriteRawTag(48);
                output.WriteUInt32(MaxCommanderSize);
            }
            // Unknown fields always go after all known fields, whatever order they had on input.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Returns the byte count InternalWriteTo will emit. Each present field costs one tag byte
        /// plus its varint length: MinDeckSize 60 → 1 + 1 = 2 bytes, and MaxDeckSize 250 → 1 + 2 =
        /// 3 bytes. Any change to a write condition must be copied here.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (MinDeckSize != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinDeckSize);
            }
            if (MaxDeckSize != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxDeckSize);
            }
            if (MinSideboardSize != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinSideboardSize);
            }
            if (MaxSideboardSize != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxSideboardSize);
            }
            if (MinCommanderSize != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinCommanderSize);
            }
            if (MaxCommanderSize != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxCommanderSize);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Copies only the other message's non-zero limits over these ones, so a merge can change a
        /// value but never reset it to zero. A null argument does nothing.
        /// </summary>
        public void MergeFrom(DeckConstraintInfo other)
        {
            if (other == null) {
                return;
            }
            if (other.MinDeckSize != 0) {
                MinDeckSize = other.MinDeckSize;
            }
            if (other.MaxDeckSize != 0) {
                MaxDeckSize = other.MaxDeckSize;
            }
            if (other.MinSideboardSize != 0) {
                MinSideboardSize = other.MinSideboardSize;
            }
            if (other.MaxSideboardSize != 0) {
                MaxSideboardSize = other.MaxSideboardSize;
            }
            if (other.MinCommanderSize != 0) {
                MinCommanderSize = other.MinCommanderSize;
            }
            if (other.MaxCommanderSize != 0) {
                MaxCommanderSize = other.MaxCommanderSize;
            }
            // Combines both unknown-field sets instead of replacing this one.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Merges into the current values, so parsing into a used instance keeps any field the
        /// input lacks.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input or the current length limit, which ends
            // the loop. A field sent twice keeps its last value.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag) {
                    // Any tag not matched below, including a known field number sent with another
                    // wire type, is kept in _unknownFields instead of being dropped.
                    default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                    case 8: {
                        MinDeckSize = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        MaxDeckSize = input.ReadUInt32();
                        break;
                    }
                    case 24: {
                        MinSideboardSize = input.ReadUInt32();
                        break;
                    }
                    case 32: {
                        MaxSideboardSize = input.ReadUInt32();
                        break;
                    }
                    case 40: {
                        MinCommanderSize = input.ReadUInt32();
                        break;
                    }
                    case 48: {
                        MaxCommanderSize = input.ReadUInt32();
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
