/*
 * Defines three protobuf message types: two carry optional Timestamp fields and one carries a
 * string field, each with a DateTime or Guid property layered over the raw wire field. Writing
 * goes from WriteTo into InternalWriteTo, which emits only set fields, and CalculateSize counts
 * them by the same tests. Parsing goes from MergeFrom(CodedInputStream) into InternalMergeFrom,
 * which loops over tags until the input ends. Tags a class does not handle are kept in
 * _unknownFields and written back out, so they survive a parse-and-write round trip. Clone and the
 * copy constructors make deep copies, and Equals and GetHashCode compare field values plus unknown
 * fields.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;

namespace SelbeRel.Models.Network;

public sealed class ProgressionHistoryStateDataState : IMessage<ProgressionHistoryStateDataState>, IMessage, IEquatable<ProgressionHistoryStateDataState>, IDeepCloneable<ProgressionHistoryStateDataState>, IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory builds a fresh empty instance for each parse, so parsed messages
    /// never share field objects.
    /// </summary>
    private static readonly MessageParser<ProgressionHistoryStateDataState> _parser = new MessageParser<ProgressionHistoryStateDataState>(() => new ProgressionHistoryStateDataState());

    /// <summary>
    /// Holds fields read under tags this class does not handle. It stays null until such a field is
    /// seen, and every method below treats null as having none.
    /// </summary>
    private UnknownFieldSet _unknownFields;

    public const int AvailableDateTimeUTCInternalFieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent, and it is then neither written nor counted in the size.
    /// </summary>
    private Timestamp availableDateTimeUTCInternal_;

    public const int ProgressedDateTimeUTCInternalFieldNumber = 2;
    private Timestamp progressedDateTimeUTCInternal_;

    /// <summary>
    /// The getter passes AvailableDateTimeUTCInternal, which may be null, to ProtoTimeConversion.
    /// The setter stores the Timestamp that the helper returns for the value.
    /// </summary>
    public DateTime availableDateTimeUTC
    {
        get => ProtoTimeConversion.ToDateTimeOrDefault(AvailableDateTimeUTCInternal);
        set => AvailableDateTimeUTCInternal = ProtoTimeConversion.ToUtcTimestamp(value);
    }

    /// <summary>
    /// Same pattern as availableDateTimeUTC, over field 2.
    /// </summary>
    public DateTime progressedDateTimeUTC
    {
        get => ProtoTimeConversion.ToDateTimeOrDefault(ProgressedDateTimeUTCInternal);
        set => ProgressedDateTimeUTCInternal = ProtoTimeConversion.ToUtcTimestamp(value);
    }

    [DebuggerNonUserCode]
    public static MessageParser<ProgressionHistoryStateDataState> Parser => _parser;

    /// <summary>
    /// Taken as the first message type listed by ProgressionHistoryStateDataStateReflection.
    /// JsonFormatter in ToString reads field names from this descriptor.
    /// </summary>
    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor => ProgressionHistoryStateDataStateReflection.Descriptor.MessageTypes[0];

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode]
    public ProgressionHistoryStateDataState()
    {
    }

    /// <summary>
    /// Deep copy that clones each Timestamp, so later edits to either message do not reach the
    /// other. other must not be null, because its fields are read without a check.
    /// </summary>
    [DebuggerNonUserCode]
    public ProgressionHistoryStateDataState(ProgressionHistoryStateDataState other) : this()
    {
        availableDateTimeUTCInternal_ = other.availableDateTimeUTCInternal_ != null ? other.availableDateTimeUTCInternal_.Clone() : null;
        progressedDateTimeUTCInternal_ = other.progressedDateTimeUTCInternal_ != null ? other.progressedDateTimeUTCInternal_.Clone() : null;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public ProgressionHistoryStateDataState Clone() => new ProgressionHistoryStateDataState(this);

    /// <summary>
    /// Raw wire field. Assigning null clears it, so it is skipped on write and equals another unset
    /// field.
    /// </summary>
    [DebuggerNonUserCode]
    public Timestamp AvailableDateTimeUTCInternal
    {
        get => availableDateTimeUTCInternal_;
        set => availableDateTimeUTCInternal_ = value;
    }

    [DebuggerNonUserCode]
    public Timestamp ProgressedDateTimeUTCInternal
    {
        get => progressedDateTimeUTCInternal_;
        set => progressedDateTimeUTCInternal_ = value;
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) => Equals(other as ProgressionHistoryStateDataState);

    [DebuggerNonUserCode]
    public bool Equals(ProgressionHistoryStateDataState other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        // object.Equals treats two nulls as equal and otherwise uses Timestamp value equality, so
        // a set field never equals an unset one.
        if (!object.Equals(AvailableDateTimeUTCInternal, other.AvailableDateTimeUTCInternal))
        {
            return false;
        }
        if (!object.Equals(ProgressedDateTimeUTCInternal, other.ProgressedDateTimeUTCInternal))
        {
            return false;
        }
        return object.Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode()
    {
        // Starts at 1 and XORs in the hash of each set field. Unset fields add nothing, which
        // keeps equal messages at equal hashes.
        int hash = 1;
        if (availableDateTimeUTCInternal_ != null)
        {
            hash ^= AvailableDateTimeUTCInternal.GetHashCode();
        }
        if (progressedDateTimeUTCInternal_ != null)
        {
            hash ^= ProgressedDateTimeUTCInternal.GetHashCode();
        }
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output)
    {
        // WriteRawMessage hands the stream's buffer to InternalWriteTo below.
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (availableDateTimeUTCInternal_ != null)
        {
            // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
            output.WriteRawTag(10);
            output.WriteMessage(AvailableDateTimeUTCInternal);
        }
        if (progressedDateTimeUTCInternal_ != null)
        {
            // Tag 18 is field 2 with the same wire type: (2 << 3) | 2 = 18.
            output.WriteRawTag(18);
            output.WriteMessage(ProgressedDateTimeUTCInternal);
        }
        if (_unknownFields != null)
        {
            // Unknown fields are appended after the known ones.
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode]
    public int CalculateSize()
    {
        int size = 0;
        if (availableDateTimeUTCInternal_ != null)
        {
            // One byte for the tag, since fields below 16 need only a one-byte tag, plus
            // ComputeMessageSize, which counts the length prefix and the Timestamp body.
            size += 1 + CodedOutputStream.ComputeMessageSize(AvailableDateTimeUTCInternal);
        }
        if (progressedDateTimeUTCInternal_ != null)
        {
            size += 1 + CodedOutputStream.ComputeMessageSize(ProgressedDateTimeUTCInternal);
        }
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(ProgressionHistoryStateDataState other)
    {
        // A null source is a no-op rather than an error.
        if (other == null)
        {
            return;
        }
        if (other.availableDateTimeUTCInternal_ != null)
        {
            // A missing Timestamp is created first so other's value can be merged into it. When
            // both are set, Timestamp's own merge lets other's non-default seconds and nanos
            // overwrite these.
            if (availableDateTimeUTCInternal_ == null)
            {
                AvailableDateTimeUTCInternal = new Timestamp();
            }
            AvailableDateTimeUTCInternal.MergeFrom(other.AvailableDateTimeUTCInternal);
        }
        if (other.progressedDateTimeUTCInternal_ != null)
        {
            if (progressedDateTimeUTCInternal_ == null)
            {
                ProgressedDateTimeUTCInternal = new Timestamp();
            }
            ProgressedDateTimeUTCInternal.MergeFrom(other.ProgressedDateTimeUTCInternal);
        }
        // Unknown fields from both messages are combined, not replaced.
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        // ReadTag returns 0 at the end of the input, which ends the loop.
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                case 10:
                    // A repeated field 1 in the input merges into the Timestamp already read
                    // instead of replacing it, per protobuf's rule for message fields.
                    if (availableDateTimeUTCInternal_ == null)
                    {
                        AvailableDateTimeUTCInternal = new Timestamp();
                    }
                    input.ReadMessage(AvailableDateTimeUTCInternal);
                    break;
                case 18:
                    if (progressedDateTimeUTCInternal_ == null)
                    {
                        ProgressedDateTimeUTCInternal = new Timestamp();
                    }
                    input.ReadMessage(ProgressedDateTimeUTCInternal);
                    break;
                default:
                    // Any other tag, including field 1 or 2 sent with a different wire type, is
                    // stored unparsed in _unknownFields.
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}

/// <summary>
/// Same shape as ProgressionHistoryStateDataState, but with a single Timestamp at field 1, exposed
/// as UnlockTime.
/// </summary>
public sealed class TimerNodeState : IMessage<TimerNodeState>, IMessage, IEquatable<TimerNodeState>, IDeepCloneable<TimerNodeState>, IBufferMessage
{
    private static readonly MessageParser<TimerNodeState> _parser = new MessageParser<TimerNodeState>(() => new TimerNodeState());

    private UnknownFieldSet _unknownFields;

    public const int UnlockTimeInternalFieldNumber = 1;
    private Timestamp unlockTimeInternal_;

    /// <summary>
    /// Converts UnlockTimeInternal through ProtoTimeConversion in both directions. Setting it
    /// leaves field 1 holding whatever Timestamp the helper returns.
    /// </summary>
    public DateTime UnlockTime
    {
        get => ProtoTimeConversion.ToDateTimeOrDefault(UnlockTimeInternal);
        set => UnlockTimeInternal = ProtoTimeConversion.ToUtcTimestamp(value);
    }

    [DebuggerNonUserCode]
    public static MessageParser<TimerNodeState> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor => TimerNodeStateReflection.Descriptor.MessageTypes[0];

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode]
    public TimerNodeState()
    {
    }

    [DebuggerNonUserCode]
    public TimerNodeState(TimerNodeState other) : this()
    {
        // Clones the Timestamp so the copy can be edited independently. A null other throws
        // NullReferenceException.
        unlockTimeInternal_ = other.unlockTimeInternal_ != null ? other.unlockTimeInternal_.Clone() : null;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public TimerNodeState Clone() => new TimerNodeState(this);

    [DebuggerNonUserCode]
    public Timestamp UnlockTimeInternal
    {
        get => unlockTimeInternal_;
        set => unlockTimeInternal_ = value;
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) => Equals(other as TimerNodeState);

    [DebuggerNonUserCode]
    public bool Equals(TimerNodeState other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        // Two unset timestamps are equal. A set one is compared by value, not by reference.
        if (!object.Equals(UnlockTimeInternal, other.UnlockTimeInternal))
        {
            return false;
        }
        return object.Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode()
    {
        int hash = 1;
        // Only a set field contributes, matching Equals.
        if (unlockTimeInternal_ != null)
        {
            hash ^= UnlockTimeInternal.GetHashCode();
        }
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (unlockTimeInternal_ != null)
        {
            // Tag 10 is field 1, length-delimited, the only known field here.
            output.WriteRawTag(10);
            output.WriteMessage(UnlockTimeInternal);
        }
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode]
    public int CalculateSize()
    {
        int size = 0;
        if (unlockTimeInternal_ != null)
        {
            // Must count exactly what InternalWriteTo writes: one tag byte plus the
            // length-prefixed Timestamp.
            size += 1 + CodedOutputStream.ComputeMessageSize(UnlockTimeInternal);
        }
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(TimerNodeState other)
    {
        if (other == null)
        {
            return;
        }
        if (other.unlockTimeInternal_ != null)
        {
            // Creates the target before merging so other's values have somewhere to land.
            if (unlockTimeInternal_ == null)
            {
                UnlockTimeInternal = new Timestamp();
            }
            UnlockTimeInternal.MergeFrom(other.UnlockTimeInternal);
        }
        // Keeps unknown fields from both sides.
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                case 10:
                    // Reuses an existing Timestamp, so a second field 1 in the same input merges
                    // into the first.
                    if (unlockTimeInternal_ == null)
                    {
                        UnlockTimeInternal = new Timestamp();
                    }
                    input.ReadMessage(UnlockTimeInternal);
                    break;
                default:
                    // Unrecognised tags are preserved for re-serialisation.
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}

/// <summary>
/// Carries one string at field 1, exposed as a Guid through LetterId.
/// </summary>
public sealed class ClaimAttachmentReq : IMessage<ClaimAttachmentReq>, IMessage, IEquatable<ClaimAttachmentReq>, IDeepCloneable<ClaimAttachmentReq>, IBufferMessage
{
    private static readonly MessageParser<ClaimAttachmentReq> _parser = new MessageParser<ClaimAttachmentReq>(() => new ClaimAttachmentReq());

    private UnknownFieldSet _unknownFields;

    public const int LetterIdInternalFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string and is never null, because the setter rejects null. Empty is the
    /// proto3 default and is not written.
    /// </summary>
    private string letterIdInternal_ = "";

    /// <summary>
    /// The getter parses the stored text and yields Guid.Empty when it is empty or does not parse,
    /// so a malformed id and an unset one read alike. The setter writes the hyphenated "D" form, 36
    /// characters in 8-4-4-4-12 hex groups.
    /// </summary>
    public Guid LetterId
    {
        get { return Guid.TryParse(LetterIdInternal, out var guid) ? guid : Guid.Empty; }
        set { LetterIdInternal = value.ToString("D"); }
    }

    [DebuggerNonUserCode]
    public static MessageParser<ClaimAttachmentReq> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor => ClaimAttachmentReqReflection.Descriptor.MessageTypes[0];

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode]
    public ClaimAttachmentReq()
    {
    }

    [DebuggerNonUserCode]
    public ClaimAttachmentReq(ClaimAttachmentReq other) : this()
    {
        // Strings are immutable, so sharing the reference is enough for a deep copy.
        letterIdInternal_ = other.letterIdInternal_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public ClaimAttachmentReq Clone() => new ClaimAttachmentReq(this);

    [DebuggerNonUserCode]
    public string LetterIdInternal
    {
        get => letterIdInternal_;
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, which is what
        // lets the Length checks below run without null tests.
        set => letterIdInternal_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) => Equals(other as ClaimAttachmentReq);

    [DebuggerNonUserCode]
    public bool Equals(ClaimAttachmentReq other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        // Compares the raw text ordinally, so two spellings of one Guid, such as upper and lower
        // case, are not equal even though LetterId returns the same value.
        if (LetterIdInternal != other.LetterIdInternal)
        {
            return false;
        }
        return object.Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode()
    {
        int hash = 1;
        // An empty id adds nothing, matching how it is skipped on write.
        if (LetterIdInternal.Length != 0)
        {
            hash ^= LetterIdInternal.GetHashCode();
        }
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        // Proto3 omits a string at its default, so an empty id produces no bytes.
        if (LetterIdInternal.Length != 0)
        {
            output.WriteRawTag(10);
            output.WriteString(LetterIdInternal);
        }
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode]
    public int CalculateSize()
    {
        int size = 0;
        if (LetterIdInternal.Length != 0)
        {
            // One tag byte plus ComputeStringSize, which counts the UTF-8 length and its varint
            // prefix. A 36-character Guid string gives 1 + 1 + 36 = 38 bytes.
            size += 1 + CodedOutputStream.ComputeStringSize(LetterIdInternal);
        }
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(ClaimAttachmentReq other)
    {
        if (other == null)
        {
            return;
        }
        // Only a non-empty id overwrites, so merging from a message with no id keeps the current
        // one.
        if (other.LetterIdInternal.Length != 0)
        {
            LetterIdInternal = other.LetterIdInternal;
        }
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                case 10:
                    // A later field 1 replaces an earlier one, as with any scalar field. The text
                    // is not checked as a Guid here, only when LetterId is read.
                    LetterIdInternal = input.ReadString();
                    break;
                default:
                    // Other tags are kept unparsed so they are written back unchanged.
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}
