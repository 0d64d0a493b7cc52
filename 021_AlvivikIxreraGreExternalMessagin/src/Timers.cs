/*
 * Defines three Protocol Buffers message types for timer data and their binary wire encoding.
 * TimerInfo holds one timer's id, type, behavior, running flag and second and millisecond
 * counters; TimeoutMessage pairs a seat id and timeout count with an optional nested TimerInfo;
 * TimerStateMessage carries a seat id and a list of TimerInfo entries. Each type writes itself in
 * InternalWriteTo, sizes itself in CalculateSize and parses in InternalMergeFrom, all keyed on the
 * same tag numbers, so a field's tag must stay identical in all three. Default-valued fields are
 * neither written nor merged, and tags the parser does not recognize are kept in _unknownFields
 * and written back out, so they survive a read-write round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Alvivik.Ixrera.Gre.External.Messaging {

  /// <summary>
  /// A flat message of unsigned integers, two enums and a bool; it is also nested inside the other
  /// two types, so changing its fields changes their encodings as well.
  /// </summary>
  public sealed class TimerInfo : pb::IMessage<TimerInfo>, pb::IBufferMessage {
    /// <summary>
    /// One parser shared by all callers; it creates an empty instance and merges the input bytes
    /// into it through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<TimerInfo> _parser = new pb::MessageParser<TimerInfo>(() => new TimerInfo());
    /// <summary>
    /// Stays null until InternalMergeFrom meets a tag it does not handle; when set, it takes part
    /// in Equals, GetHashCode, CalculateSize and InternalWriteTo.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TimerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's descriptor by its position in the reflection descriptor's list of
      // message types, so the index must match that list's order or reflection and JSON output
      // would describe a different message.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimerInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimerInfo(TimerInfo other) : this() {
      timerId_ = other.timerId_;
      type_ = other.type_;
      durationSec_ = other.durationSec_;
      elapsedSec_ = other.elapsedSec_;
      running_ = other.running_;
      behavior_ = other.behavior_;
      warningThresholdSec_ = other.warningThresholdSec_;
      elapsedMs_ = other.elapsedMs_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimerInfo Clone() {
      return new TimerInfo(this);
    }

    /// <summary>Field number for the "timerId" field.</summary>
    public const int TimerIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is treated as unset: a TimerId of 0 is never written and never
    /// merged, so it cannot be told apart from an absent id.
    /// </summary>
    private uint timerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint TimerId {
      get { return timerId_; }
      set {
        timerId_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Unspecified is the default value, so it is skipped on write and in MergeFrom just like a
    /// zero number.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.TimerType type_ = global::Alvivik.Ixrera.Gre.External.Messaging.TimerType.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.TimerType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "durationSec" field.</summary>
    public const int DurationSecFieldNumber = 3;
    /// <summary>
    /// Nothing in this type checks DurationSec against ElapsedSec or WarningThresholdSec; each
    /// value is stored and sent exactly as set.
    /// </summary>
    private uint durationSec_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint DurationSec {
      get { return durationSec_; }
      set {
        durationSec_ = value;
      }
    }

    /// <summary>Field number for the "elapsedSec" field.</summary>
    public const int ElapsedSecFieldNumber = 4;
    private uint elapsedSec_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ElapsedSec {
      get { return elapsedSec_; }
      set {
        elapsedSec_ = value;
      }
    }

    /// <summary>Field number for the "running" field.</summary>
    public const int RunningFieldNumber = 5;
    private bool running_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Running {
      get { return running_; }
      set {
        running_ = value;
      }
    }

    /// <summary>Field number for the "behavior" field.</summary>
    public const int BehaviorFieldNumber = 6;
    /// <summary>
    /// TbUnknown is the default and is skipped on write; a parsed number with no matching member is
    /// still stored, because the parser casts the raw integer.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior behavior_ = global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.TbUnknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior Behavior {
      get { return behavior_; }
      set {
        behavior_ = value;
      }
    }

    /// <summary>Field number for the "warningThresholdSec" field.</summary>
    public const int WarningThresholdSecFieldNumber = 7;
    private uint warningThresholdSec_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint WarningThresholdSec {
      get { return warningThresholdSec_; }
      set {
        warningThresholdSec_ = value;
      }
    }

    /// <summary>Field number for the "elapsedMs" field.</summary>
    public const int ElapsedMsFieldNumber = 8;
    /// <summary>
    /// ElapsedMs is its own field, separate from ElapsedSec; the two are written, merged and
    /// compared independently, and nothing here keeps them consistent.
    /// </summary>
    private uint elapsedMs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ElapsedMs {
      get { return elapsedMs_; }
      set {
        elapsedMs_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as TimerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TimerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order and the first mismatch returns false; unknown
      // fields are compared last, so two messages differing only in an unrecognized tag are
      // unequal.
      if (TimerId != other.TimerId) return false;
      if (Type != other.Type) return false;
      if (DurationSec != other.DurationSec) return false;
      if (ElapsedSec != other.ElapsedSec) return false;
      if (Running != other.Running) return false;
      if (Behavior != other.Behavior) return false;
      if (WarningThresholdSec != other.WarningThresholdSec) return false;
      if (ElapsedMs != other.ElapsedMs) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, matching the skip rules of Equals; an
      // all-default message hashes to 1, and one with only Running set hashes to 1 ^ 1 = 0, since
      // a true bool hashes to 1.
      int hash = 1;
      if (TimerId != 0) hash ^= TimerId.GetHashCode();
      if (Type != global::Alvivik.Ixrera.Gre.External.Messaging.TimerType.Unspecified) hash ^= Type.GetHashCode();
      if (DurationSec != 0) hash ^= DurationSec.GetHashCode();
      if (ElapsedSec != 0) hash ^= ElapsedSec.GetHashCode();
      if (Running != false) hash ^= Running.GetHashCode();
      if (Behavior != global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.TbUnknown) hash ^= Behavior.GetHashCode();
      if (WarningThresholdSec != 0) hash ^= WarningThresholdSec.GetHashCode();
      if (ElapsedMs != 0) hash ^= ElapsedMs.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON text for logs and debugging, not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo through the IBufferMessage interface, so
      // the actual encoding lives there.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // A tag is the field number shifted left three bits, OR'd with the wire type; varint fields
      // use type 0, so field 1 gives 8 and field 8 gives 64, and fields are written in
      // field-number order.
      if (TimerId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(TimerId);
      }
      if (Type != global::Alvivik.Ixrera.Gre.External.Messaging.TimerType.Unspecified) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (DurationSec != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(DurationSec);
      }
      if (ElapsedSec != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(ElapsedSec);
      }
      // A bool is written only when true, as the one-byte varint 1.
      if (Running != false) {
        output.WriteRawTag(40);
        output.WriteBool(Running);
      }
      if (Behavior != global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.TbUnknown) {
        output.WriteRawTag(48);
        output.WriteEnum((int) Behavior);
      }
      if (WarningThresholdSec != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(WarningThresholdSec);
      }
      if (ElapsedMs != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(ElapsedMs);
      }
      // Unrecognized fields are written after the known ones, carrying the bytes read earlier.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must equal exactly the bytes InternalWriteTo emits under the same conditions. Each leading
      // 1 is the tag byte, since field numbers up to 15 fit in one byte; a TimerId of 300 needs a
      // two-byte varint at seven bits per byte, so it adds 3.
      int size = 0;
      if (TimerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimerId);
      }
      if (Type != global::Alvivik.Ixrera.Gre.External.Messaging.TimerType.Unspecified) {
        // Enums are sized as int32 varints, so a negative enum number would take ten bytes because
        // of sign extension.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (DurationSec != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DurationSec);
      }
      if (ElapsedSec != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ElapsedSec);
      }
      if (Running != false) {
        // One tag byte plus one payload byte, as a true bool always encodes to a single byte.
        size += 1 + 1;
      }
      if (Behavior != global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.TbUnknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Behavior);
      }
      if (WarningThresholdSec != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WarningThresholdSec);
      }
      if (ElapsedMs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ElapsedMs);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TimerInfo other) {
      // A null source makes the merge a no-op.
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this one, so a merge cannot clear a field: with
      // ElapsedSec 30 here and 0 in other, the result keeps 30, and Running cannot be merged back
      // to false.
      if (other.TimerId != 0) {
        TimerId = other.TimerId;
      }
      if (other.Type != global::Alvivik.Ixrera.Gre.External.Messaging.TimerType.Unspecified) {
        Type = other.Type;
      }
      if (other.DurationSec != 0) {
        DurationSec = other.DurationSec;
      }
      if (other.ElapsedSec != 0) {
        ElapsedSec = other.ElapsedSec;
      }
      if (other.Running != false) {
        Running = other.Running;
      }
      if (other.Behavior != global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.TbUnknown) {
        Behavior = other.Behavior;
      }
      if (other.WarningThresholdSec != 0) {
        WarningThresholdSec = other.WarningThresholdSec;
      }
      if (other.ElapsedMs != 0) {
        ElapsedMs = other.ElapsedMs;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom below; fields already set on this instance stay
      // unless the input supplies them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of the enclosing length-limited
      // nested message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Catches any tag not listed, including a known field number sent with an unexpected
          // wire type: field 1 sent length-delimited arrives as tag 10, not 8, and is kept here as
          // unknown.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If a tag appears more than once, each read overwrites the previous value, so the
            // last one in the stream wins.
            TimerId = input.ReadUInt32();
            break;
          }
          case 16: {
            // The cast keeps numbers outside the enum's members instead of rejecting them.
            Type = (global::Alvivik.Ixrera.Gre.External.Messaging.TimerType) input.ReadEnum();
            break;
          }
          case 24: {
            DurationSec = input.ReadUInt32();
            break;
          }
          case 32: {
            ElapsedSec = input.ReadUInt32();
            break;
          }
          case 40: {
            Running = input.ReadBool();
            break;
          }
          case 48: {
            Behavior = (global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior) input.ReadEnum();
            break;
          }
          case 56: {
            WarningThresholdSec = input.ReadUInt32();
            break;
          }
          case 64: {
            ElapsedMs = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A seat id and timeout count with an optional nested TimerInfo; it is the only type here whose
  /// field can be null, and a null Timer means the field is absent.
  /// </summary>
  public sealed class TimeoutMessage : pb::IMessage<TimeoutMessage>, pb::IBufferMessage {
    private static readonly pb::MessageParser<TimeoutMessage> _parser = new pb::MessageParser<TimeoutMessage>(() => new TimeoutMessage());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TimeoutMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The position in the descriptor's message list must match that list's order, as for
      // TimerInfo.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimeoutMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimeoutMessage(TimeoutMessage other) : this() {
      seatId_ = other.seatId_;
      timeoutCount_ = other.timeoutCount_;
      // The nested timer is cloned so the copy and the original never share one TimerInfo
      // instance; a null timer stays null.
      Timer = other.timer_ != null ? other.Timer.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimeoutMessage Clone() {
      return new TimeoutMessage(this);
    }

    /// <summary>Field number for the "seatId" field.</summary>
    public const int SeatIdFieldNumber = 1;
    private uint seatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    /// <summary>Field number for the "timeoutCount" field.</summary>
    public const int TimeoutCountFieldNumber = 2;
    private uint timeoutCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint TimeoutCount {
      get { return timeoutCount_; }
      set {
        timeoutCount_ = value;
      }
    }

    /// <summary>Field number for the "timer" field.</summary>
    public const int TimerFieldNumber = 3;
    /// <summary>
    /// A present TimerInfo with all defaults differs from null: it is still written as tag 26
    /// followed by length 0, two bytes in all.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.TimerInfo timer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.TimerInfo Timer {
      get { return timer_; }
      set {
        timer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as TimeoutMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TimeoutMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatId != other.SeatId) return false;
      if (TimeoutCount != other.TimeoutCount) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls
      // TimerInfo.Equals, which compares every field.
      if (!object.Equals(Timer, other.Timer)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      if (TimeoutCount != 0) hash ^= TimeoutCount.GetHashCode();
      // The nested timer adds to the hash only when present, matching the null rule in Equals.
      if (timer_ != null) hash ^= Timer.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SeatId);
      }
      if (TimeoutCount != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(TimeoutCount);
      }
      if (timer_ != null) {
        // Tag 26 is field 3 shifted left three bits, OR'd with wire type 2 for length-delimited;
        // WriteMessage writes Timer's size as a varint and then its bytes.
        output.WriteRawTag(26);
        output.WriteMessage(Timer);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SeatId);
      }
      if (TimeoutCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimeoutCount);
      }
      if (timer_ != null) {
        // ComputeMessageSize includes the length prefix and Timer's own size; with only TimerId 5
        // set, the inner body is 2 bytes, the prefix 1 and the tag 1, so 4 in all.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Timer);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TimeoutMessage other) {
      if (other == null) {
        return;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
      if (other.TimeoutCount != 0) {
        TimeoutCount = other.TimeoutCount;
      }
      // The nested timer is merged field by field into the existing one, created first if absent,
      // rather than replaced, so default values inside other.Timer leave existing values
      // unchanged.
      if (other.timer_ != null) {
        if (timer_ == null) {
          Timer = new global::Alvivik.Ixrera.Gre.External.Messaging.TimerInfo();
        }
        Timer.MergeFrom(other.Timer);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            SeatId = input.ReadUInt32();
            break;
          }
          case 16: {
            TimeoutCount = input.ReadUInt32();
            break;
          }
          case 26: {
            // When a timer already exists from earlier input or earlier state, ReadMessage merges
            // into it, so repeated occurrences of field 3 combine instead of replacing each other.
            if (timer_ == null) {
              Timer = new global::Alvivik.Ixrera.Gre.External.Messaging.TimerInfo();
            }
            input.ReadMessage(Timer);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A seat id plus a list of TimerInfo entries; the list is never null, and an empty list is the
  /// default.
  /// </summary>
  public sealed class TimerStateMessage : pb::IMessage<TimerStateMessage>, pb::IBufferMessage {
    private static readonly pb::MessageParser<TimerStateMessage> _parser = new pb::MessageParser<TimerStateMessage>(() => new TimerStateMessage());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TimerStateMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimerStateMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimerStateMessage(TimerStateMessage other) : this() {
      seatId_ = other.seatId_;
      // The list is cloned so adding or removing entries on the copy leaves the original's list
      // unchanged.
      timers_ = other.timers_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimerStateMessage Clone() {
      return new TimerStateMessage(this);
    }

    /// <summary>Field number for the "seatId" field.</summary>
    public const int SeatIdFieldNumber = 1;
    private uint seatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    /// <summary>Field number for the "timers" field.</summary>
    public const int TimersFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left three bits, OR'd with wire type 2; the same codec is used to
    /// write, size and parse, so all three agree, and each entry carries its own tag and length.
    /// </summary>
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.TimerInfo> _repeated_timers_codec
        = pb::FieldCodec.ForMessage(18, global::Alvivik.Ixrera.Gre.External.Messaging.TimerInfo.Parser);
    /// <summary>
    /// Readonly with only a getter, so callers change its contents but cannot replace or null the
    /// list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.TimerInfo> timers_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.TimerInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.TimerInfo> Timers {
      get { return timers_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as TimerStateMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TimerStateMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatId != other.SeatId) return false;
      // Compares the lists element by element in order, so the same timers in a different order
      // are unequal.
      if(!timers_.Equals(other.timers_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      // The list's hash is XORed in even when the list is empty.
      hash ^= timers_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SeatId);
      }
      // Writes each entry as tag 18, a length prefix and its body; an empty list writes nothing.
      timers_.WriteTo(ref output, _repeated_timers_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SeatId);
      }
      // Adds the tag byte, length prefix and body of each entry; two all-default entries come to 2
      // × (1 + 1) = 4 bytes.
      size += timers_.CalculateSize(_repeated_timers_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TimerStateMessage other) {
      if (other == null) {
        return;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
      // Entries from other are appended after this list's entries with no check for matching
      // TimerId values, so merging the same message twice doubles the list.
      timers_.Add(other.timers_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If seat ids appear more than once, the last one read wins.
            SeatId = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 adds a new entry in stream order; nested messages are not
            // packed, so every entry has its own tag.
            timers_.AddEntriesFrom(ref input, _repeated_timers_codec);
            break;
          }
        }
      }
    }
  }
}
