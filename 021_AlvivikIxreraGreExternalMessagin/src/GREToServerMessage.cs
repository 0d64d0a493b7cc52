/*
 * Holds one protobuf message with a uint MsgId and a oneof named "message" that carries at most
 * one of eight payload types. The payload sits in a single object field next to an enum that
 * records which case is active. The typed property setters keep that pair in step, and the copy,
 * equality, hashing, sizing, writing and parsing code all branch on the enum. Writing goes through
 * CodedOutputStream.WriteRawMessage into InternalWriteTo, and parsing goes through
 * CodedInputStream.ReadRawMessage into InternalMergeFrom. CalculateSize has to count exactly the
 * bytes InternalWriteTo emits. Fields with tags the parser does not recognise are kept in an
 * unknown-field set and written back out after the known fields.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Alvivik.Ixrera.Gre.External.Messaging {

  /// <summary>
  /// IMessage&lt;T&gt; supplies the generic parse, merge, clone and equality contract, and
  /// IBufferMessage supplies the span-based InternalWriteTo and InternalMergeFrom paths that the
  /// stream methods below delegate to.
  /// </summary>
  public sealed class GREToServerMessage : pb::IMessage<GREToServerMessage>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser shared by all callers; its factory hands the parser an empty instance, which the
    /// parser then fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<GREToServerMessage> _parser = new pb::MessageParser<GREToServerMessage>(() => new GREToServerMessage());
    /// <summary>
    /// Stays null until an unrecognised field is parsed or merged in, and hashing, writing and
    /// sizing skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>Field number for the "msgId" field.</summary>
    public const int MsgIdFieldNumber = 1;
    /// <summary>
    /// Backing value for field 1. Zero is the proto3 default, so a zero value is neither written
    /// out nor merged over a non-zero value.
    /// </summary>
    private uint msgId_;
    /// <summary>
    /// Field numbers 2 through 9 all belong to the "message" oneof, and each equals the matching
    /// MessageOneofCase value.
    /// </summary>
    public const int BinaryGameStateFieldNumber = 2;

    /// <summary>Field number for the "reportResultMessage" field.</summary>
    public const int ReportResultMessageFieldNumber = 3;

    /// <summary>Field number for the "scheduledMessage" field.</summary>
    public const int ScheduledMessageFieldNumber = 4;

    /// <summary>Field number for the "cancelScheduledMessage" field.</summary>
    public const int CancelScheduledMessageFieldNumber = 5;

    /// <summary>Field number for the "gameMetrics" field.</summary>
    public const int GameMetricsFieldNumber = 6;

    /// <summary>Field number for the "greMetrics" field.</summary>
    public const int GreMetricsFieldNumber = 7;

    /// <summary>Field number for the "achievementStateMessage" field.</summary>
    public const int AchievementStateMessageFieldNumber = 8;

    /// <summary>Field number for the "enqueuedMessage" field.</summary>
    public const int EnqueuedMessageFieldNumber = 9;

    /// <summary>
    /// Holds whichever oneof payload is active, typed as object. It is only read through getters
    /// that check messageCase_ first, so each cast sees the type it expects.
    /// </summary>
    private object message_;
    /// <summary>Enum of possible cases for the "message" oneof.</summary>
    public enum MessageOneofCase {
      /// <summary>
      /// None means no payload is set. Each other member has the same value as its field number,
      /// and GetHashCode mixes in that integer.
      /// </summary>
      None = 0,
      BinaryGameState = 2,
      ReportResultMessage = 3,
      ScheduledMessage = 4,
      CancelScheduledMessage = 5,
      GameMetrics = 6,
      GreMetrics = 7,
      AchievementStateMessage = 8,
      EnqueuedMessage = 9,
    }
    /// <summary>
    /// A new instance starts with no payload, which is also what a parsed message without any oneof
    /// tag ends up with.
    /// </summary>
    private MessageOneofCase messageCase_ = MessageOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GREToServerMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by its position in the reflection class's message list, so the index
      // must track where this message sits in that list.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GREToServerMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GREToServerMessage(GREToServerMessage other) : this() {
      // A plain uint copy; only the oneof payload and the unknown fields need deep copying.
      msgId_ = other.msgId_;
      // Only the active case is cloned. With None, no branch runs and the copy keeps the empty
      // payload set by the default constructor.
      switch (other.MessageCase) {
        case MessageOneofCase.BinaryGameState:
          BinaryGameState = other.BinaryGameState.Clone();
          break;
        case MessageOneofCase.ReportResultMessage:
          ReportResultMessage = other.ReportResultMessage.Clone();
          break;
        case MessageOneofCase.ScheduledMessage:
          ScheduledMessage = other.ScheduledMessage.Clone();
          break;
        case MessageOneofCase.CancelScheduledMessage:
          CancelScheduledMessage = other.CancelScheduledMessage.Clone();
          break;
        case MessageOneofCase.GameMetrics:
          GameMetrics = other.GameMetrics.Clone();
          break;
        case MessageOneofCase.GreMetrics:
          GreMetrics = other.GreMetrics.Clone();
          break;
        case MessageOneofCase.AchievementStateMessage:
          AchievementStateMessage = other.AchievementStateMessage.Clone();
          break;
        case MessageOneofCase.EnqueuedMessage:
          EnqueuedMessage = other.EnqueuedMessage.Clone();
          break;
      }

      // Clones the unknown fields too, so re-serialising the copy emits the same unrecognised
      // bytes as the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GREToServerMessage Clone() {
      // Deep copy through the copy constructor, so changes to the clone's payload do not reach
      // this instance.
      return new GREToServerMessage(this);
    }

    /// <summary>
    /// Marked obsolete, so callers get a compiler warning, but the field is still serialised,
    /// compared, hashed and merged like any other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.ObsoleteAttribute]
    public uint MsgId {
      get { return msgId_; }
      set {
        msgId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState BinaryGameState {
      // Returns null whenever another case is active, even though message_ is non-null, so reading
      // an inactive member never yields the other payload or a failed cast.
      get { return messageCase_ == MessageOneofCase.BinaryGameState ? (global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState) message_ : null; }
      set {
        message_ = value;
        // Assigning a value replaces any other active payload. Assigning null clears the oneof
        // even when another case is active: with GameMetrics set, BinaryGameState = null leaves
        // the case None and drops GameMetrics.
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.BinaryGameState;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.ReportResultMessage ReportResultMessage {
      // Same pattern as BinaryGameState. Reading returns null unless case 3 is active, and
      // assigning switches the single oneof slot.
      get { return messageCase_ == MessageOneofCase.ReportResultMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.ReportResultMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ReportResultMessage;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.GREScheduledMessage ScheduledMessage {
      get { return messageCase_ == MessageOneofCase.ScheduledMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.GREScheduledMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ScheduledMessage;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.GRECancelScheduledMessage CancelScheduledMessage {
      get { return messageCase_ == MessageOneofCase.CancelScheduledMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.GRECancelScheduledMessage) message_ : null; }
      set {
        message_ = value;
        // Setting null clears whichever case was active, not just this one.
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.CancelScheduledMessage;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.GameMetrics GameMetrics {
      get { return messageCase_ == MessageOneofCase.GameMetrics ? (global::Alvivik.Ixrera.Gre.External.Messaging.GameMetrics) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.GameMetrics;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.GREMetrics GreMetrics {
      get { return messageCase_ == MessageOneofCase.GreMetrics ? (global::Alvivik.Ixrera.Gre.External.Messaging.GREMetrics) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.GreMetrics;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.AchievementStateMessage AchievementStateMessage {
      get { return messageCase_ == MessageOneofCase.AchievementStateMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.AchievementStateMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.AchievementStateMessage;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.GREEnqueuedMessage EnqueuedMessage {
      // Last oneof member, field 9. Its getter and setter follow the same case-checked pattern as
      // the others.
      get { return messageCase_ == MessageOneofCase.EnqueuedMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.GREEnqueuedMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.EnqueuedMessage;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MessageOneofCase MessageCase {
      // Read-only; the case changes only through the typed setters and ClearMessage.
      get { return messageCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMessage() {
      // Resets both halves of the oneof together, so no stale object stays behind a None case.
      messageCase_ = MessageOneofCase.None;
      message_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast gives null for any other type, and the typed overload reports null as unequal.
      return Equals(other as GREToServerMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GREToServerMessage other) {
      // Null is never equal, and the same reference is equal without any field checks.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the method returns false at the first
      // difference.
      if (MsgId != other.MsgId) return false;
      // Getters of inactive cases return null, and object.Equals(null, null) is true, so only the
      // active payloads actually get compared, through their own Equals.
      if (!object.Equals(BinaryGameState, other.BinaryGameState)) return false;
      if (!object.Equals(ReportResultMessage, other.ReportResultMessage)) return false;
      if (!object.Equals(ScheduledMessage, other.ScheduledMessage)) return false;
      if (!object.Equals(CancelScheduledMessage, other.CancelScheduledMessage)) return false;
      if (!object.Equals(GameMetrics, other.GameMetrics)) return false;
      if (!object.Equals(GreMetrics, other.GreMetrics)) return false;
      if (!object.Equals(AchievementStateMessage, other.AchievementStateMessage)) return false;
      if (!object.Equals(EnqueuedMessage, other.EnqueuedMessage)) return false;
      // Also returns false when the two instances have different oneof cases.
      if (MessageCase != other.MessageCase) return false;
      // Static object.Equals, so two null unknown-field sets count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Values are combined with XOR starting from 1. A zero MsgId is skipped, which matches
      // Equals treating every zero as the same value.
      int hash = 1;
      if (MsgId != 0) hash ^= MsgId.GetHashCode();
      // Only the active payload is hashed. The cast-free getter is safe to dereference here
      // because the case check guarantees it is non-null.
      if (messageCase_ == MessageOneofCase.BinaryGameState) hash ^= BinaryGameState.GetHashCode();
      if (messageCase_ == MessageOneofCase.ReportResultMessage) hash ^= ReportResultMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.ScheduledMessage) hash ^= ScheduledMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.CancelScheduledMessage) hash ^= CancelScheduledMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.GameMetrics) hash ^= GameMetrics.GetHashCode();
      if (messageCase_ == MessageOneofCase.GreMetrics) hash ^= GreMetrics.GetHashCode();
      if (messageCase_ == MessageOneofCase.AchievementStateMessage) hash ^= AchievementStateMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.EnqueuedMessage) hash ^= EnqueuedMessage.GetHashCode();
      // Mixes in the case number, so two instances with equal payload hashes but different cases
      // usually hash apart.
      hash ^= (int) messageCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces a JSON rendering meant for logs and debugging, not a format to parse back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based InternalWriteTo below through the library's raw-message
      // path.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 8 is field 1 shifted left by three with wire type 0 (varint). A zero MsgId is omitted,
      // so it reads back as the default.
      if (MsgId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(MsgId);
      }
      if (messageCase_ == MessageOneofCase.BinaryGameState) {
        // Tag 18 is (2 << 3) | 2, meaning field 2 with the length-delimited wire type.
        // WriteMessage writes the payload's size and then its body.
        output.WriteRawTag(18);
        output.WriteMessage(BinaryGameState);
      }
      if (messageCase_ == MessageOneofCase.ReportResultMessage) {
        output.WriteRawTag(26);
        output.WriteMessage(ReportResultMessage);
      }
      if (messageCase_ == MessageOneofCase.ScheduledMessage) {
        // Tag 34 is (4 << 3) | 2. Each oneof tag is below 128, so it encodes in one byte, which
        // CalculateSize relies on.
        output.WriteRawTag(34);
        output.WriteMessage(ScheduledMessage);
      }
      if (messageCase_ == MessageOneofCase.CancelScheduledMessage) {
        output.WriteRawTag(42);
        output.WriteMessage(CancelScheduledMessage);
      }
      if (messageCase_ == MessageOneofCase.GameMetrics) {
        output.WriteRawTag(50);
        output.WriteMessage(GameMetrics);
      }
      if (messageCase_ == MessageOneofCase.GreMetrics) {
        output.WriteRawTag(58);
        output.WriteMessage(GreMetrics);
      }
      if (messageCase_ == MessageOneofCase.AchievementStateMessage) {
        output.WriteRawTag(66);
        output.WriteMessage(AchievementStateMessage);
      }
      if (messageCase_ == MessageOneofCase.EnqueuedMessage) {
        output.WriteRawTag(74);
        output.WriteMessage(EnqueuedMessage);
      }
      // Unknown fields are written after all known ones, so their byte position may differ from
      // where they appeared in the parsed input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // The running total must equal the exact byte count InternalWriteTo produces, because the
      // library uses it for length prefixes and buffer sizing.
      int size = 0;
      if (MsgId != 0) {
        // The 1 is the single-byte tag 8; ComputeUInt32Size adds the varint length, for example 1
        // byte for 100 and 2 bytes for 300.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MsgId);
      }
      if (messageCase_ == MessageOneofCase.BinaryGameState) {
        // ComputeMessageSize counts the nested size prefix plus the nested body, and the leading 1
        // is tag 18.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BinaryGameState);
      }
      if (messageCase_ == MessageOneofCase.ReportResultMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReportResultMessage);
      }
      if (messageCase_ == MessageOneofCase.ScheduledMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ScheduledMessage);
      }
      if (messageCase_ == MessageOneofCase.CancelScheduledMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CancelScheduledMessage);
      }
      if (messageCase_ == MessageOneofCase.GameMetrics) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GameMetrics);
      }
      if (messageCase_ == MessageOneofCase.GreMetrics) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GreMetrics);
      }
      if (messageCase_ == MessageOneofCase.AchievementStateMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AchievementStateMessage);
      }
      if (messageCase_ == MessageOneofCase.EnqueuedMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EnqueuedMessage);
      }
      if (_unknownFields != null) {
        // The unknown-field set reports its own encoded size, including the tags it stored.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GREToServerMessage other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Zero counts as unset, so a zero in other never overwrites a value here: with this at 5 and
      // other at 0, MsgId stays 5.
      if (other.MsgId != 0) {
        MsgId = other.MsgId;
      }
      // Only other's active case is merged. If other has None, this instance's payload is left as
      // it is.
      switch (other.MessageCase) {
        case MessageOneofCase.BinaryGameState:
          // If this instance holds a different case, the getter returns null. A new payload is
          // then created, and assigning it discards the old case.
          if (BinaryGameState == null) {
            BinaryGameState = new global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState();
          }
          // When both sides already hold the same case, the payloads are merged field by field
          // instead of replaced.
          BinaryGameState.MergeFrom(other.BinaryGameState);
          break;
        case MessageOneofCase.ReportResultMessage:
          if (ReportResultMessage == null) {
            ReportResultMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.ReportResultMessage();
          }
          ReportResultMessage.MergeFrom(other.ReportResultMessage);
          break;
        case MessageOneofCase.ScheduledMessage:
          if (ScheduledMessage == null) {
            ScheduledMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.GREScheduledMessage();
          }
          ScheduledMessage.MergeFrom(other.ScheduledMessage);
          break;
        case MessageOneofCase.CancelScheduledMessage:
          if (CancelScheduledMessage == null) {
            CancelScheduledMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.GRECancelScheduledMessage();
          }
          CancelScheduledMessage.MergeFrom(other.CancelScheduledMessage);
          break;
        case MessageOneofCase.GameMetrics:
          if (GameMetrics == null) {
            GameMetrics = new global::Alvivik.Ixrera.Gre.External.Messaging.GameMetrics();
          }
          GameMetrics.MergeFrom(other.GameMetrics);
          break;
        case MessageOneofCase.GreMetrics:
          if (GreMetrics == null) {
            GreMetrics = new global::Alvivik.Ixrera.Gre.External.Messaging.GREMetrics();
          }
          GreMetrics.MergeFrom(other.GreMetrics);
          break;
        case MessageOneofCase.AchievementStateMessage:
          if (AchievementStateMessage == null) {
            AchievementStateMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.AchievementStateMessage();
          }
          AchievementStateMessage.MergeFrom(other.AchievementStateMessage);
          break;
        case MessageOneofCase.EnqueuedMessage:
          if (EnqueuedMessage == null) {
            EnqueuedMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.GREEnqueuedMessage();
          }
          EnqueuedMessage.MergeFrom(other.EnqueuedMessage);
          break;
      }

      // Combines both unknown-field sets, so unrecognised data from both sources survives the
      // merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Routes through the library's raw-message reader, which ends up in InternalMergeFrom below.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // nested message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is stored as unknown. That includes a known field number with an
            // unexpected wire type: field 2 sent as a varint arrives as tag 16, not 18, and lands
            // here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            MsgId = input.ReadUInt32();
            break;
          }
          case 18: {
            // Parsing goes into a fresh instance, and the result is assigned at the end so the
            // oneof case is switched in the same step.
            global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState();
            // Seeding the fresh instance with the current payload makes repeated occurrences of
            // field 2 merge together. A payload of a different case read earlier is dropped by the
            // assignment below.
            if (messageCase_ == MessageOneofCase.BinaryGameState) {
              subBuilder.MergeFrom(BinaryGameState);
            }
            // Reads the length prefix and merges exactly that many bytes into the new instance.
            input.ReadMessage(subBuilder);
            // Going through the setter switches messageCase_, so a later oneof tag in the stream
            // replaces an earlier one of another case.
            BinaryGameState = subBuilder;
            break;
          }
          case 26: {
            global::Alvivik.Ixrera.Gre.External.Messaging.ReportResultMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.ReportResultMessage();
            if (messageCase_ == MessageOneofCase.ReportResultMessage) {
              subBuilder.MergeFrom(ReportResultMessage);
            }
            input.ReadMessage(subBuilder);
            ReportResultMessage = subBuilder;
            break;
          }
          case 34: {
            global::Alvivik.Ixrera.Gre.External.Messaging.GREScheduledMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.GREScheduledMessage();
            if (messageCase_ == MessageOneofCase.ScheduledMessage) {
              subBuilder.MergeFrom(ScheduledMessage);
            }
            input.ReadMessage(subBuilder);
            ScheduledMessage = subBuilder;
            break;
          }
          case 42: {
            global::Alvivik.Ixrera.Gre.External.Messaging.GRECancelScheduledMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.GRECancelScheduledMessage();
            if (messageCase_ == MessageOneofCase.CancelScheduledMessage) {
              subBuilder.MergeFrom(CancelScheduledMessage);
            }
            input.ReadMessage(subBuilder);
            CancelScheduledMessage = subBuilder;
            break;
          }
          case 50: {
            global::Alvivik.Ixrera.Gre.External.Messaging.GameMetrics subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.GameMetrics();
            if (messageCase_ == MessageOneofCase.GameMetrics) {
              subBuilder.MergeFrom(GameMetrics);
            }
            input.ReadMessage(subBuilder);
            GameMetrics = subBuilder;
            break;
          }
          case 58: {
            global::Alvivik.Ixrera.Gre.External.Messaging.GREMetrics subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.GREMetrics();
            if (messageCase_ == MessageOneofCase.GreMetrics) {
              subBuilder.MergeFrom(GreMetrics);
            }
            input.ReadMessage(subBuilder);
            GreMetrics = subBuilder;
            break;
          }
          case 66: {
            global::Alvivik.Ixrera.Gre.External.Messaging.AchievementStateMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.AchievementStateMessage();
            if (messageCase_ == MessageOneofCase.AchievementStateMessage) {
              subBuilder.MergeFrom(AchievementStateMessage);
            }
            input.ReadMessage(subBuilder);
            AchievementStateMessage = subBuilder;
            break;
          }
          case 74: {
            // Field 9, tag 74 = (9 << 3) | 2. It follows the same seed, read and assign steps as
            // the other oneof members.
            global::Alvivik.Ixrera.Gre.External.Messaging.GREEnqueuedMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.GREEnqueuedMessage();
            if (messageCase_ == MessageOneofCase.EnqueuedMessage) {
              subBuilder.MergeFrom(EnqueuedMessage);
            }
            input.ReadMessage(subBuilder);
            EnqueuedMessage = subBuilder;
            break;
          }
        }
      }
    }

  }
}
