/*
 * Holds one campaign-graph node's client-side state as a protobuf message: an integer status plus
 * up to eleven optional sub-states, each encoded as a nested message. Bytes enter through Parser
 * or MergeFrom(CodedInputStream), which reach InternalMergeFrom. Output leaves through WriteTo,
 * which reaches InternalWriteTo, and CalculateSize must predict the exact byte count that
 * InternalWriteTo produces. Tags this class does not recognise are kept in _unknownFields, so they
 * survive a parse-and-write round trip. Clone, Equals, GetHashCode and both MergeFrom overloads
 * all walk the same set of twelve fields plus the unknown-field set.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
using SelbeRel.Enums.CampaignGraph;

#nullable enable
namespace SelbeRel.Models.Network
{
    /// <summary>
    /// The class is sealed and implements IBufferMessage, which lets the library's span-based
    /// reader and writer call InternalMergeFrom and InternalWriteTo directly.
    /// </summary>
    public sealed class ClientNodeState : IMessage<ClientNodeState>, IMessage, IEquatable<ClientNodeState>, IDeepCloneable<ClientNodeState>, IBufferMessage
    {
        /// <summary>
        /// The parser is shared by the whole process, but its factory lambda builds a fresh empty
        /// instance for each parse, so parsed messages never share state.
        /// </summary>
        private static readonly MessageParser<ClientNodeState> _parser = new MessageParser<ClientNodeState>(() => new ClientNodeState());

        /// <summary>
        /// Collects fields read from the wire whose tag matches no case in InternalMergeFrom. It
        /// stays null until the first such field appears, and it takes part in equality, hashing,
        /// sizing and writing.
        /// </summary>
        private UnknownFieldSet? _unknownFields;

        /// <summary>
        /// Each FieldNumber constant is the protobuf field number; the wire tag is (number &lt;&lt;
        /// 3) | wireType. For field 1 as a varint that is (1 &lt;&lt; 3) | 0 = 8, the value matched
        /// in InternalMergeFrom and written in InternalWriteTo.
        /// </summary>
        public const int StatusInternalFieldNumber = 1;
        /// <summary>
        /// Raw status number. Zero is the protobuf default, so it is neither written nor hashed,
        /// and it does not overwrite a target's status during MergeFrom.
        /// </summary>
        private int statusInternal_;

        /// <summary>
        /// Sub-state fields use length-delimited wire type 2, so field 2 gets tag (2 &lt;&lt; 3) |
        /// 2 = 18. A null reference means the field is absent on the wire.
        /// </summary>
        public const int ProgressNodeStateFieldNumber = 2;
        private ClientProgressNodeState? progressNodeState_;

        public const int TierRewardNodeStateFieldNumber = 3;
        private ClientTierRewardNodeState? tierRewardNodeState_;

        public const int QuestNodeStateFieldNumber = 4;
        private QuestNodeState? questNodeState_;

        public const int AccumulativePayoutStateFieldNumber = 5;
        private AccumulativePayoutNodeState? accumulativePayoutState_;

        public const int TimerStateFieldNumber = 6;
        private TimerNodeState? timerState_;

        public const int FamiliarMatchStateFieldNumber = 7;
        private FamiliarMatchNodeState? familiarMatchState_;

        public const int QueueMatchStateFieldNumber = 8;
        private QueueNodeState? queueMatchState_;

        public const int ProgressionHistoryStateDataStateFieldNumber = 9;
        private ProgressionHistoryStateDataState? progressionHistoryStateDataState_;

        public const int MatchAchievementNodeStateFieldNumber = 10;
        private MatchAchievementNodeState? matchAchievementNodeState_;

        public const int CPCMessageNodeStateFieldNumber = 11;
        private CPCMessageNodeState? cPCMessageNodeState_;

        public const int ThresholdNodeStateFieldNumber = 12;
        private ThresholdNodeState? thresholdNodeState_;

        /// <summary>
        /// Typed view over StatusInternal. The cast does not check its input, so an integer with no
        /// matching NodeStateStatus member read from the wire is kept and returned as an unnamed
        /// enum value.
        /// </summary>
        public NodeStateStatus Status
        {
            get { return (NodeStateStatus)StatusInternal; }
            set { StatusInternal = (int)value; }
        }

        /// <summary>
        /// Use Parser.ParseFrom to build an instance from bytes; each parse runs through
        /// InternalMergeFrom on a new object.
        /// </summary>
        [DebuggerNonUserCode]
        public static MessageParser<ClientNodeState> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            // Looks up this message's descriptor at index 0 of the reflection file's message
            // types. Reflection-based tools such as JsonFormatter depend on this index staying
            // correct.
            get { return ClientNodeStateReflection.Descriptor.MessageTypes[0]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public ClientNodeState()
        {
        }

        /// <summary>
        /// Deep copy: each non-null sub-state is copied through its own Clone, and the unknown
        /// fields are copied too. Changing the copy therefore never changes the original's nested
        /// messages.
        /// </summary>
        [DebuggerNonUserCode]
        public ClientNodeState(ClientNodeState other) : this()
        {
            statusInternal_ = other.statusInternal_;
            // A null source field stays null, so the copy keeps exactly which fields are present.
            progressNodeState_ = other.progressNodeState_ != null ? other.progressNodeState_.Clone() : null;
            tierRewardNodeState_ = other.tierRewardNodeState_ != null ? other.tierRewardNodeState_.Clone() : null;
            questNodeState_ = other.questNodeState_ != null ? other.questNodeState_.Clone() : null;
            accumulativePayoutState_ = other.accumulativePayoutState_ != null ? other.accumulativePayoutState_.Clone() : null;
            timerState_ = other.timerState_ != null ? other.timerState_.Clone() : null;
            familiarMatchState_ = other.familiarMatchState_ != null ? other.familiarMatchState_.Clone() : null;
            queueMatchState_ = other.queueMatchState_ != null ? other.queueMatchState_.Clone() : null;
            progressionHistoryStateDataState_ = other.progressionHistoryStateDataState_ != null ? other.progressionHistoryStateDataState_.Clone() : null;
            matchAchievementNodeState_ = other.matchAchievementNodeState_ != null ? other.matchAchievementNodeState_.Clone() : null;
            cPCMessageNodeState_ = other.cPCMessageNodeState_ != null ? other.cPCMessageNodeState_.Clone() : null;
            thresholdNodeState_ = other.thresholdNodeState_ != null ? other.thresholdNodeState_.Clone() : null;
            // UnknownFieldSet.Clone accepts null and returns null, which keeps a message without
            // unknown fields free of an allocated set.
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        /// Goes through the copy constructor, so the result is a full deep copy, not a shallow one.
        /// </summary>
        [DebuggerNonUserCode]
        public ClientNodeState Clone()
        {
            return new ClientNodeState(this);
        }

        /// <summary>
        /// Plain accessor with no validation; any int, including negatives, is stored and later
        /// written as a varint.
        /// </summary>
        [DebuggerNonUserCode]
        public int StatusInternal
        {
            get { return statusInternal_; }
            set { statusInternal_ = value; }
        }

        /// <summary>
        /// Assigning null clears the field so it is no longer written. Assigning an instance stores
        /// that reference without copying it, so later changes to the caller's object show up here.
        /// </summary>
        [DebuggerNonUserCode]
        public ClientProgressNodeState? ProgressNodeState
        {
            get { return progressNodeState_; }
            set { progressNodeState_ = value; }
        }

        [DebuggerNonUserCode]
        public QuestNodeState? QuestNodeState
        {
            get { return questNodeState_; }
            set { questNodeState_ = value; }
        }

        [DebuggerNonUserCode]
        public AccumulativePayoutNodeState? AccumulativePayoutState
        {
            get { return accumulativePayoutState_; }
            set { accumulativePayoutState_ = value; }
        }

        [DebuggerNonUserCode]
        public FamiliarMatchNodeState? FamiliarMatchState
        {
            get { return familiarMatchState_; }
            set { familiarMatchState_ = value; }
        }

        [DebuggerNonUserCode]
        public QueueNodeState? QueueMatchState
        {
            get { return queueMatchState_; }
            set { queueMatchState_ = value; }
        }

        [DebuggerNonUserCode]
        public ProgressionHistoryStateDataState? ProgressionHistoryStateDataState
        {
            get { return progressionHistoryStateDataState_; }
            set { progressionHistoryStateDataState_ = value; }
        }

        [DebuggerNonUserCode]
        public MatchAchievementNodeState? MatchAchievementNodeState
        {
            get { return matchAchievementNodeState_; }
            set { matchAchievementNodeState_ = value; }
        }

        [DebuggerNonUserCode]
        public CPCMessageNodeState? CPCMessageNodeState
        {
            get { return cPCMessageNodeState_; }
            set { cPCMessageNodeState_ = value; }
        }

        [DebuggerNonUserCode]
        public ThresholdNodeState? ThresholdNodeState
        {
            get { return thresholdNodeState_; }
            set { thresholdNodeState_ = value; }
        }

        [DebuggerNonUserCode]
        public ClientTierRewardNodeState? TierRewardNodeState
        {
            get { return tierRewardNodeState_; }
            set { tierRewardNodeState_ = value; }
        }

        [DebuggerNonUserCode]
        public TimerNodeState? TimerState
        {
            get { return timerState_; }
            set { timerState_ = value; }
        }

        /// <summary>
        /// Any object that is not a ClientNodeState becomes null through the as-cast and so
        /// compares unequal.
        /// </summary>
        [DebuggerNonUserCode]
        public override bool Equals(object? other)
        {
            return Equals(other as ClientNodeState);
        }

        /// <summary>
        /// Value equality over every field. Sub-states are compared with object.Equals, which
        /// treats two nulls as equal and otherwise calls the sub-message's own Equals.
        /// </summary>
        [DebuggerNonUserCode]
        public bool Equals(ClientNodeState? other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // The cheap integer check comes first so that a status mismatch returns before any
            // nested comparison.
            if (StatusInternal != other.StatusInternal) return false;
            if (!object.Equals(ProgressNodeState, other.ProgressNodeState)) return false;
            if (!object.Equals(TierRewardNodeState, other.TierRewardNodeState)) return false;
            if (!object.Equals(QuestNodeState, other.QuestNodeState)) return false;
            if (!object.Equals(AccumulativePayoutState, other.AccumulativePayoutState)) return false;
            if (!object.Equals(TimerState, other.TimerState)) return false;
            if (!object.Equals(FamiliarMatchState, other.FamiliarMatchState)) return false;
            if (!object.Equals(QueueMatchState, other.QueueMatchState)) return false;
            if (!object.Equals(ProgressionHistoryStateDataState, other.ProgressionHistoryStateDataState)) return false;
            if (!object.Equals(MatchAchievementNodeState, other.MatchAchievementNodeState)) return false;
            if (!object.Equals(CPCMessageNodeState, other.CPCMessageNodeState)) return false;
            if (!object.Equals(ThresholdNodeState, other.ThresholdNodeState)) return false;
            // Unknown fields count as well: two messages with identical known fields but different
            // unrecognised data are unequal.
            return object.Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// XORs each present field's hash into a seed of 1. A field that is absent or zero adds
        /// nothing, so equal messages, as judged by Equals, produce equal hashes.
        /// </summary>
        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Skipping zero matches the wire rule that a zero status is the same as an absent one.
            if (StatusInternal != 0) hash ^= StatusInternal.GetHashCode();
            if (progressNodeState_ != null) hash ^= progressNodeState_.GetHashCode();
            if (tierRewardNodeState_ != null) hash ^= tierRewardNodeState_.GetHashCode();
            if (questNodeState_ != null) hash ^= questNodeState_.GetHashCode();
            if (accumulativePayoutState_ != null) hash ^= accumulativePayoutState_.GetHashCode();
            if (timerState_ != null) hash ^= timerState_.GetHashCode();
            if (familiarMatchState_ != null) hash ^= familiarMatchState_.GetHashCode();
            if (queueMatchState_ != null) hash ^= queueMatchState_.GetHashCode();
            if (progressionHistoryStateDataState_ != null) hash ^= progressionHistoryStateDataState_.GetHashCode();
            if (matchAchievementNodeState_ != null) hash ^= matchAchievementNodeState_.GetHashCode();
            if (cPCMessageNodeState_ != null) hash ^= cPCMessageNodeState_.GetHashCode();
            if (thresholdNodeState_ != null) hash ^= thresholdNodeState_.GetHashCode();
            // Included because Equals also compares the unknown fields; leaving them out would
            // still be consistent, but it would add collisions.
            if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Produces a JSON-style diagnostic text through the message descriptor, which makes it
        /// suitable for logs but not for a wire format.
        /// </summary>
        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Hands the stream to the library, which calls InternalWriteTo through IBufferMessage.
        /// </summary>
        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes the fields in ascending field-number order, each as a tag followed by its
        /// payload, and then appends the unknown fields. Every condition here must match the
        /// corresponding line in CalculateSize, or the length prefix an enclosing message computes
        /// will be wrong.
        /// </summary>
        [DebuggerNonUserCode]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            // A zero status is skipped so that a default message serialises to zero bytes.
            if (StatusInternal != 0)
            {
                // Tag 8 is field 1 with varint wire type 0.
                output.WriteRawTag(8);
                output.WriteInt32(StatusInternal);
            }
            if (progressNodeState_ != null)
            {
                // Tag 18 is field 2, length-delimited. WriteMessage writes the nested message's
                // size as a varint before its bytes.
                output.WriteRawTag(18);
                output.WriteMessage(progressNodeState_);
            }
            if (tierRewardNodeState_ != null)
            {
                output.WriteRawTag(26);
                output.WriteMessage(tierRewardNodeState_);
            }
            if (questNodeState_ != null)
            {
                output.WriteRawTag(34);
                output.WriteMessage(questNodeState_);
            }
            if (accumulativePayoutState_ != null)
            {
                output.WriteRawTag(42);
                output.WriteMessage(accumulativePayoutState_);
            }
            if (timerState_ != null)
            {
                output.WriteRawTag(50);
                output.WriteMessage(timerState_);
            }
            if (familiarMatchState_ != null)
            {
                output.WriteRawTag(58);
                output.WriteMessage(familiarMatchState_);
            }
            if (queueMatchState_ != null)
            {
                output.WriteRawTag(66);
                output.WriteMessage(queueMatchState_);
            }
            if (progressionHistoryStateDataState_ != null)
            {
                output.WriteRawTag(74);
                output.WriteMessage(progressionHistoryStateDataState_);
            }
            if (matchAchievementNodeState_ != null)
            {
                output.WriteRawTag(82);
                output.WriteMessage(matchAchievementNodeState_);
            }
            if (cPCMessageNodeState_ != null)
            {
                output.WriteRawTag(90);
                output.WriteMessage(cPCMessageNodeState_);
            }
            if (thresholdNodeState_ != null)
            {
                // Tag 98 = (12 << 3) | 2 = 96 + 2, the largest tag here. It still fits in one
                // varint byte because it is below 128.
                output.WriteRawTag(98);
                output.WriteMessage(thresholdNodeState_);
            }
            // Unknown fields are written last and unchanged, which preserves data from senders
            // with a newer schema.
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Counts the bytes InternalWriteTo will emit. Each present field costs one tag byte,
        /// because every tag from 8 to 98 is below 128, plus the size of its payload.
        /// </summary>
        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // A status of 5 costs 1 + 1 = 2 bytes. A negative status is sign-extended to a
            // ten-byte varint, which makes 11 bytes.
            if (StatusInternal != 0) size += 1 + CodedOutputStream.ComputeInt32Size(StatusInternal);
            // ComputeMessageSize includes the length prefix. A 3-byte nested message therefore
            // costs 1 tag byte + 1 length byte + 3 bytes = 5 bytes.
            if (progressNodeState_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(progressNodeState_);
            if (tierRewardNodeState_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(tierRewardNodeState_);
            if (questNodeState_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(questNodeState_);
            if (accumulativePayoutState_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(accumulativePayoutState_);
            if (timerState_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(timerState_);
            if (familiarMatchState_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(familiarMatchState_);
            if (queueMatchState_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(queueMatchState_);
            if (progressionHistoryStateDataState_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(progressionHistoryStateDataState_);
            if (matchAchievementNodeState_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(matchAchievementNodeState_);
            if (cPCMessageNodeState_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(cPCMessageNodeState_);
            if (thresholdNodeState_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(thresholdNodeState_);
            // Unknown fields carry their own tags, so no extra tag byte is added for them.
            if (_unknownFields != null) size += _unknownFields.CalculateSize();
            return size;
        }

        /// <summary>
        /// Proto3 merge semantics: a null source does nothing, a non-zero status overwrites, and
        /// each present sub-state is merged recursively into the existing one instead of replacing
        /// it.
        /// </summary>
        [DebuggerNonUserCode]
        public void MergeFrom(ClientNodeState? other)
        {
            if (other == null)
            {
                return;
            }
            // A zero status in the source cannot be told apart from an absent one, so it never
            // resets this message's status.
            if (other.StatusInternal != 0)
            {
                StatusInternal = other.StatusInternal;
            }
            if (other.progressNodeState_ != null)
            {
                // An empty target sub-state is created first so that merging into it works like a
                // copy. The null-forgiving operator is sound because the field was just assigned.
                if (progressNodeState_ == null) ProgressNodeState = new ClientProgressNodeState();
                ProgressNodeState!.MergeFrom(other.ProgressNodeState);
            }
            if (other.tierRewardNodeState_ != null)
            {
                if (tierRewardNodeState_ == null) TierRewardNodeState = new ClientTierRewardNodeState();
                TierRewardNodeState!.MergeFrom(other.TierRewardNodeState);
            }
            if (other.questNodeState_ != null)
            {
                if (questNodeState_ == null) QuestNodeState = new QuestNodeState();
                QuestNodeState!.MergeFrom(other.QuestNodeState);
            }
            if (other.accumulativePayoutState_ != null)
            {
                if (accumulativePayoutState_ == null) AccumulativePayoutState = new AccumulativePayoutNodeState();
                AccumulativePayoutState!.MergeFrom(other.AccumulativePayoutState);
            }
            if (other.timerState_ != null)
            {
                if (timerState_ == null) TimerState = new TimerNodeState();
                TimerState!.MergeFrom(other.TimerState);
            }
            if (other.familiarMatchState_ != null)
            {
                if (familiarMatchState_ == null) FamiliarMatchState = new FamiliarMatchNodeState();
                FamiliarMatchState!.MergeFrom(other.FamiliarMatchState);
            }
            if (other.queueMatchState_ != null)
            {
                if (queueMatchState_ == null) QueueMatchState = new QueueNodeState();
                QueueMatchState!.MergeFrom(other.QueueMatchState);
            }
            if (other.progressionHistoryStateDataState_ != null)
            {
                if (progressionHistoryStateDataState_ == null) ProgressionHistoryStateDataState = new ProgressionHistoryStateDataState();
                ProgressionHistoryStateDataState!.MergeFrom(other.ProgressionHistoryStateDataState);
            }
            if (other.matchAchievementNodeState_ != null)
            {
                if (matchAchievementNodeState_ == null) MatchAchievementNodeState = new MatchAchievementNodeState();
                MatchAchievementNodeState!.MergeFrom(other.MatchAchievementNodeState);
            }
            if (other.cPCMessageNodeState_ != null)
            {
                if (cPCMessageNodeState_ == null) CPCMessageNodeState = new CPCMessageNodeState();
                CPCMessageNodeState!.MergeFrom(other.CPCMessageNodeState);
            }
            if (other.thresholdNodeState_ != null)
            {
                if (thresholdNodeState_ == null) ThresholdNodeState = new ThresholdNodeState();
                ThresholdNodeState!.MergeFrom(other.ThresholdNodeState);
            }
            // Combines both unknown sets. It returns null only when both are null, and the
            // source's set is not shared with this message.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Reads until the stream ends and merges into the existing content, so fields already set
        /// here stay unless the input overrides them.
        /// </summary>
        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        /// <summary>
        /// Reads tag/value pairs until ReadTag returns 0, which marks the end of the input or of
        /// the current nested-message limit. A status that appears more than once keeps the last
        /// value, while a repeated sub-state tag merges into the same instance.
        /// </summary>
        [DebuggerNonUserCode]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            // Zero is never a valid protobuf tag, so the loop can use it as its end signal.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // Any tag not listed, including a known field number sent with a different
                    // wire type, is stored whole in _unknownFields and not dropped.
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    // Tag 8 holds the status varint. A value wider than 32 bits is truncated by
                    // ReadInt32.
                    case 8:
                        StatusInternal = input.ReadInt32();
                        break;
                    case 18:
                        // Reusing an existing instance means that two occurrences of tag 18 merge
                        // their contents, as protobuf requires for repeated singular message
                        // fields.
                        if (progressNodeState_ == null) ProgressNodeState = new ClientProgressNodeState();
                        input.ReadMessage(ProgressNodeState);
                        break;
                    case 26:
                        if (tierRewardNodeState_ == null) TierRewardNodeState = new ClientTierRewardNodeState();
                        input.ReadMessage(TierRewardNodeState);
                        break;
                    case 34:
                        if (questNodeState_ == null) QuestNodeState = new QuestNodeState();
                        input.ReadMessage(QuestNodeState);
                        break;
                    case 42:
                        if (accumulativePayoutState_ == null) AccumulativePayoutState = new AccumulativePayoutNodeState();
                        input.ReadMessage(AccumulativePayoutState);
                        break;
                    case 50:
                        if (timerState_ == null) TimerState = new TimerNodeState();
                        input.ReadMessage(TimerState);
                        break;
                    case 58:
                        if (familiarMatchState_ == null) FamiliarMatchState = new FamiliarMatchNodeState();
                        input.ReadMessage(FamiliarMatchState);
                        break;
                    case 66:
                        if (queueMatchState_ == null) QueueMatchState = new QueueNodeState();
                        input.ReadMessage(QueueMatchState);
                        break;
                    case 74:
                        if (progressionHistoryStateDataState_ == null) ProgressionHistoryStateDataState = new ProgressionHistoryStateDataState();
                        input.ReadMessage(ProgressionHistoryStateDataState);
                        break;
                    case 82:
                        if (matchAchievementNodeState_ == null) MatchAchievementNodeState = new MatchAchievementNodeState();
                        input.ReadMessage(MatchAchievementNodeState);
                        break;
                    case 90:
                        if (cPCMessageNodeState_ == null) CPCMessageNodeState = new CPCMessageNodeState();
                        input.ReadMessage(CPCMessageNodeState);
                        break;
                    // Tag 98 is field 12. ReadMessage reads the length prefix and limits the
                    // nested parse to that many bytes before returning here.
                    case 98:
                        if (thresholdNodeState_ == null) ThresholdNodeState = new ThresholdNodeState();
                        input.ReadMessage(ThresholdNodeState);
                        break;
                }
            }
        }
    }
}
#nullable disable
