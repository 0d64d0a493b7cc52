/*
 * Carries a match outcome as a protobuf message: a scope, a result type, a winning team number and
 * a reason. It follows the same write, size, merge and parse flow as DeckConstraintInfo. Three
 * fields are enums sent as varints of their int value, and WinningTeamId is a plain uint. A zero
 * in any field, whether enum member 0 or team 0, cannot be told apart from "not set": it is never
 * written, never merged over a value, and left out of the hash.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Alvivik.Ixrera.Gre.External.Messaging
{
    /// <summary>
    /// A result with its scope, winning team and the reason it occurred.
    /// </summary>
    public sealed class ResultSpec : pb::IMessage<ResultSpec>, pb::IBufferMessage
    {
        /// <summary>
        /// Unrecognised wire fields. This is null until the parser meets one, and is rewritten
        /// after the known fields.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        #region Constructors
        public ResultSpec() { }
        /// <summary>
        /// Copies the four values and clones the unknown-field set instead of sharing its
        /// reference.
        /// </summary>
        public ResultSpec(ResultSpec other) : this()
        {
            scope_ = other.scope_;
            result_ = other.result_;
            winningTeamId_ = other.winningTeamId_;
            reason_ = other.reason_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }
        public ResultSpec Clone() => new ResultSpec(this);
        #endregion
        #region Fields
        /// <summary>Field number for the "scope" field.</summary>
        public const int ScopeFieldNumber = 1;
        private MatchScope scope_;
        public MatchScope Scope { get => scope_; set => scope_ = value; }

        /// <summary>Field number for the "result" field.</summary>
        public const int ResultFieldNumber = 2;
        private ResultType result_;
        public ResultType Result { get => result_; set => result_ = value; }

        /// <summary>Field number for the "winningTeamId" field.</summary>
        public const int WinningTeamIdFieldNumber = 3;
        private uint winningTeamId_;
        public uint WinningTeamId { get => winningTeamId_; set => winningTeamId_ = value; }

        /// <summary>Field number for the "reason" field.</summary>
        public const int ReasonFieldNumber = 4;
        private ResultReason reason_;
        public ResultReason Reason { get => reason_; set => reason_ = value; }
        #endregion

        #region Static
        public static pb::MessageParser<ResultSpec> Parser { get; } = new pb::MessageParser<ResultSpec>(() => new ResultSpec());
        /// <summary>
        /// Position 2 in GREMessagesReflection's message list, which must match this type's place
        /// among the declared messages.
        /// </summary>
        public static pbr::MessageDescriptor Descriptor => global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[2];
        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
        #endregion

        #region Equality
        /// <summary>
        /// Compares scope, result, team and reason by value, then requires the unknown-field sets
        /// to be equal as well.
        /// </summary>
        public bool Equals(ResultSpec other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (Scope != other.Scope) return false;
            if (Result != other.Result) return false;
            if (WinningTeamId != other.WinningTeamId) return false;
            if (Reason != other.Reason) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        public override bool Equals(object other) => Equals(other as ResultSpec);
        /// <summary>
        /// Seeded with 1 and XORed with the hashes of non-zero fields. Different messages can
        /// collide or cancel out, but equal messages always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 1;
            if (Scope != 0) hash ^= Scope.GetHashCode();
            if (Result != 0) hash ^= Result.GetHashCode();
            if (WinningTeamId != 0) hash ^= WinningTeamId.GetHashCode();
            if (Reason != 0) hash ^= Reason.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        #endregion

        #region ToString
        public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
        #endregion

        #region Serialization
        public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Tags 8, 16, 24 and 32 are fields 1 to 4 with the varint wire type. Enums are written
            // as their int value.
            if (Scope != 0) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Scope);
            }
            if (Result != 0) {
                output.WriteRawTag(16);
                output.WriteEnum((int) Result);
            }
            if (WinningTeamId != 0) {
                output.WriteRawTag(24);
                output.WriteUInt32(WinningTeamId);
            }
            if (Reason != 0) {
                output.WriteRawTag(32);
                output.WriteEnum((int) Reason);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Mirrors InternalWriteTo: one tag byte plus the varint length of each non-zero value. For
        /// example, WinningTeamId 2 → 1 + 1 = 2 bytes, and an empty message with no unknown fields
        /// sizes to 0.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Scope != 0) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Scope);
            }
            if (Result != 0) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
            }
            if (WinningTeamId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WinningTeamId);
            }
            if (Reason != 0) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Reason);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Overwrites only with the other message's non-zero values, so an enum member 0 in other
        /// can never replace a value set here. A null argument is ignored.
        /// </summary>
        public void MergeFrom(ResultSpec other)
        {
            if (other == null) {
                return;
            }
            if (other.Scope != 0) {
                Scope = other.Scope;
            }
            if (other.Result != 0) {
                Result = other.Result;
            }
            if (other.WinningTeamId != 0) {
                WinningTeamId = other.WinningTeamId;
            }
            if (other.Reason != 0) {
                Reason = other.Reason;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
        /// <summary>
        /// Reads tags until ReadTag yields 0 at the end of the input. A field sent twice keeps its
        /// last value.
        /// </summary>
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag) {
                    // Unmatched tags, including known field numbers sent with another wire type,
                    // are kept in _unknownFields.
                    default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                    case 8: {
                        // The int is cast straight to the enum, so a number with no named member
                        // is kept as that raw value instead of going to _unknownFields.
                        Scope = (global::Alvivik.Ixrera.Gre.External.Messaging.MatchScope) input.ReadEnum();
                        break;
                    }
                    case 16: {
                        Result = (global::Alvivik.Ixrera.Gre.External.Messaging.ResultType) input.ReadEnum();
                        break;
                    }
                    case 24: {
                        WinningTeamId = input.ReadUInt32();
                        break;
                    }
                    case 32: {
                        Reason = (global::Alvivik.Ixrera.Gre.External.Messaging.ResultReason) input.ReadEnum();
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
