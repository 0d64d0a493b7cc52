/*
 * Holds one server-to-client message and converts it to and from the protocol-buffers binary wire
 * format through the Google.Protobuf runtime. Plain fields sit beside a oneof: a message type
 * enum, a list of seat ids, two counters, a prompt, three booleans and a cancel enum. In the
 * oneof, the shared pair message_ and messageCase_ keeps at most one of many payload messages.
 * Decoding goes from Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, which
 * dispatches on each tag. Encoding goes from WriteTo into InternalWriteTo, and CalculateSize
 * predicts the byte count by applying the same skip-if-default rules. Clone, Equals, GetHashCode
 * and MergeFrom all branch on messageCase_, so only the active payload takes part in them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Alvivik.Ixrera.Gre.External.Messaging {
    /// <summary>
    /// GREToClientMessage
    /// </summary>
  public sealed class GREToClientMessage : pb::IMessage<GREToClientMessage>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory returns a new empty instance. Each parse therefore starts from
    /// default values and fills that instance through InternalMergeFrom, and the parser object
    /// itself keeps no per-parse state.
    /// </summary>
    private static readonly pb::MessageParser<GREToClientMessage> _parser = new pb::MessageParser<GREToClientMessage>(() => new GREToClientMessage());
    /// <summary>
    /// Holds fields read from the wire whose tags match no case in InternalMergeFrom, for example
    /// field numbers 13 or 15, which this class does not declare. InternalWriteTo writes them back
    /// after the known fields, so a decode-encode round trip keeps them. The field stays null until
    /// the first such field arrives, and every user checks for that null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for decoding, for example Parser.ParseFrom(bytes). It creates an instance
    /// through the factory above and fills it by the same path that MergeFrom(CodedInputStream)
    /// uses.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GREToClientMessage> Parser { get { return _parser; } }

    /// <summary>
    /// Picks this type's descriptor by position 91 in the reflection class's message list. The
    /// lookup is by index, not by name, so reflection users such as ToString's JSON output depend
    /// on that entry describing this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[91]; }
    }

    /// <summary>
    /// Explicit interface implementation. Code that only holds an IMessage reaches the same static
    /// descriptor through it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Every scalar starts at its proto3 default: zero, false, or the None enum value. The seat id
    /// list starts empty, Prompt is null and no oneof case is set, so a new instance encodes to
    /// zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GREToClientMessage() {
    }

    /// <summary>
    /// Deep copy, used by Clone. Scalars and enums are copied by value. The seat id list, Prompt
    /// and the active payload are cloned, so later changes to either object never reach the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GREToClientMessage(GREToClientMessage other) : this() {
      type_ = other.type_;
      // RepeatedField.Clone builds a new list holding the same uint values, so adding to the
      // copy's SystemSeatIds leaves the source list unchanged.
      systemSeatIds_ = other.systemSeatIds_.Clone();
      msgId_ = other.msgId_;
      gameStateId_ = other.gameStateId_;
      // An unset prompt stays null in the copy instead of becoming an empty Prompt. A set prompt
      // is cloned rather than shared.
      prompt_ = other.prompt_ != null ? other.prompt_.Clone() : null;
      informationalUseOnly_ = other.informationalUseOnly_;
      allowCancel_ = other.allowCancel_;
      allowUndo_ = other.allowUndo_;
      allowPrediction_ = other.allowPrediction_;
      // Only the active case is cloned. Each assignment goes through the property setter, which
      // also sets messageCase_ in the new object. When other.MessageCase is None no branch
      // matches, and the copy's oneof stays empty.
      switch (other.MessageCase) {
        case MessageOneofCase.GameStateMessage:
          // Inside a matching case the getter on other returns the stored payload rather than
          // null, so Clone is never called on null here.
          GameStateMessage = other.GameStateMessage.Clone();
          break;
        case MessageOneofCase.ChooseStartingPlayerReq:
          ChooseStartingPlayerReq = other.ChooseStartingPlayerReq.Clone();
          break;
        case MessageOneofCase.OptionalActionMessage:
          OptionalActionMessage = other.OptionalActionMessage.Clone();
          break;
        case MessageOneofCase.ActionsAvailableReq:
          ActionsAvailableReq = other.ActionsAvailableReq.Clone();
          break;
        case MessageOneofCase.OrderReq:
          OrderReq = other.OrderReq.Clone();
          break;
        case MessageOneofCase.GroupReq:
          GroupReq = other.GroupReq.Clone();
          break;
        case MessageOneofCase.SelectNReq:
          SelectNReq = other.SelectNReq.Clone();
          break;
        case MessageOneofCase.MulliganReq:
          MulliganReq = other.MulliganReq.Clone();
          break;
        case MessageOneofCase.GetSettingsResp:
          GetSettingsResp = other.GetSettingsResp.Clone();
          break;
        case MessageOneofCase.SetSettingsResp:
          SetSettingsResp = other.SetSettingsResp.Clone();
          break;
        case MessageOneofCase.ConnectResp:
          ConnectResp = other.ConnectResp.Clone();
          break;
        case MessageOneofCase.IllegalRequestMessage:
          IllegalRequestMessage = other.IllegalRequestMessage.Clone();
          break;
        case MessageOneofCase.BinaryGameState:
          BinaryGameState = other.BinaryGameState.Clone();
          break;
        case MessageOneofCase.DeclareAttackersReq:
          DeclareAttackersReq = other.DeclareAttackersReq.Clone();
          break;
        case MessageOneofCase.DeclareBlockersReq:
          DeclareBlockersReq = other.DeclareBlockersReq.Clone();
          break;
        case MessageOneofCase.AssignDamageReq:
          AssignDamageReq = other.AssignDamageReq.Clone();
          break;
        case MessageOneofCase.SelectTargetsReq:
          SelectTargetsReq = other.SelectTargetsReq.Clone();
          break;
        case MessageOneofCase.PayCostsReq:
          PayCostsReq = other.PayCostsReq.Clone();
          break;
        case MessageOneofCase.IntermissionReq:
          IntermissionReq = other.IntermissionReq.Clone();
          break;
        case MessageOneofCase.DieRollResultsResp:
          DieRollResultsResp = other.DieRollResultsResp.Clone();
          break;
        case MessageOneofCase.SelectReplacementReq:
          SelectReplacementReq = other.SelectReplacementReq.Clone();
          break;
        case MessageOneofCase.SelectNGroupReq:
          SelectNGroupReq = other.SelectNGroupReq.Clone();
          break;
        case MessageOneofCase.DistributionReq:
          DistributionReq = other.DistributionReq.Clone();
          break;
        case MessageOneofCase.NumericInputReq:
          NumericInputReq = other.NumericInputReq.Clone();
          break;
        case MessageOneofCase.SearchReq:
          SearchReq = other.SearchReq.Clone();
          break;
        case MessageOneofCase.CastingTimeOptionsReq:
          CastingTimeOptionsReq = other.CastingTimeOptionsReq.Clone();
          break;
        case MessageOneofCase.SelectFromGroupsReq:
          SelectFromGroupsReq = other.SelectFromGroupsReq.Clone();
          break;
        case MessageOneofCase.SearchFromGroupsReq:
          SearchFromGroupsReq = other.SearchFromGroupsReq.Clone();
          break;
        case MessageOneofCase.GatherReq:
          GatherReq = other.GatherReq.Clone();
          break;
        case MessageOneofCase.UiMessage:
          UiMessage = other.UiMessage.Clone();
          break;
        case MessageOneofCase.SubmitDeckReq:
          SubmitDeckReq = other.SubmitDeckReq.Clone();
          break;
        case MessageOneofCase.EdictalMessage:
          EdictalMessage = other.EdictalMessage.Clone();
          break;
        case MessageOneofCase.TimeoutMessage:
          TimeoutMessage = other.TimeoutMessage.Clone();
          break;
        case MessageOneofCase.TimerStateMessage:
          TimerStateMessage = other.TimerStateMessage.Clone();
          break;
        case MessageOneofCase.StringInputReq:
          StringInputReq = other.StringInputReq.Clone();
          break;
        case MessageOneofCase.SelectCountersReq:
          SelectCountersReq = other.SelectCountersReq.Clone();
          break;
        case MessageOneofCase.PredictionResp:
          PredictionResp = other.PredictionResp.Clone();
          break;
      }

      // Unknown fields are copied as well, so the clone re-encodes to the same bytes as the
      // source. A null set stays null.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GREToClientMessage Clone() {
      // Returns an independent deep copy through the copy constructor. Changing the result,
      // including its seat id list or nested payload, leaves this instance as it was.
      return new GREToClientMessage(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Defaults to GREMessageType.None, which is also the value that InternalWriteTo, CalculateSize
    /// and GetHashCode skip. An unset type therefore costs no bytes and does not change the hash.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.GREMessageType type_ = global::Alvivik.Ixrera.Gre.External.Messaging.GREMessageType.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.GREMessageType Type {
      get { return type_; }
      // No range check: any value, including integers outside the declared members, is stored as
      // it is. Later it is written as its integer through WriteEnum.
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "systemSeatIds" field.</summary>
    public const int SystemSeatIdsFieldNumber = 2;
    /// <summary>
    /// Codec for field 2, built with tag 18, which is (2 &lt;&lt; 3) | 2, the length-delimited wire
    /// type. Writing therefore puts all seat ids in one packed block. InternalMergeFrom also
    /// accepts the unpacked tag 16.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_systemSeatIds_codec
        = pb::FieldCodec.ForUInt32(18);
    /// <summary>
    /// Readonly and exposed only through a getter. Callers change the seat ids by adding to,
    /// removing from or clearing this list; they never replace it, so any reference taken earlier
    /// stays in step with the message.
    /// </summary>
    private readonly pbc::RepeatedField<uint> systemSeatIds_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<uint> SystemSeatIds {
      // Returns the live list, not a copy, so changes made through it are part of the next
      // encoding and of Equals.
      get { return systemSeatIds_; }
    }

    /// <summary>Field number for the "msgId" field.</summary>
    public const int MsgIdFieldNumber = 3;
    /// <summary>
    /// Zero is the unset value. A MsgId of 0 is never written and decodes back as 0, so zero and
    /// absent are indistinguishable on the wire.
    /// </summary>
    private uint msgId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MsgId {
      get { return msgId_; }
      set {
        msgId_ = value;
      }
    }

    /// <summary>Field number for the "gameStateId" field.</summary>
    public const int GameStateIdFieldNumber = 4;
    /// <summary>
    /// Written under tag 32, which is (4 &lt;&lt; 3) | 0, a varint. Like MsgId it is skipped when
    /// 0, and a second occurrence on the wire overwrites the first.
    /// </summary>
    private uint gameStateId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GameStateId {
      get { return gameStateId_; }
      set {
        gameStateId_ = value;
      }
    }

    /// <summary>Field number for the "prompt" field.</summary>
    public const int PromptFieldNumber = 6;
    /// <summary>
    /// Field 6 is an ordinary message field outside the oneof, so it can be set together with any
    /// payload. Null means absent: writing, sizing and hashing all test prompt_ for null instead of
    /// comparing it to an empty Prompt.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.Prompt prompt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.Prompt Prompt {
      get { return prompt_; }
      set {
        // Accepts null, which clears the field. A non-null value is stored by reference, not
        // copied, so later changes to the assigned object show through this message.
        prompt_ = value;
      }
    }

    /// <summary>Field number for the "gameStateMessage" field.</summary>
    public const int GameStateMessageFieldNumber = 5;
    /// <summary>
    /// Field 5 of the oneof, tag 42 = (5 &lt;&lt; 3) | 2 for a length-delimited payload. The getter
    /// casts the shared message_ only while messageCase_ names this case and returns null
    /// otherwise, so reading an inactive case never throws.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.GameStateMessage GameStateMessage {
      get { return messageCase_ == MessageOneofCase.GameStateMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.GameStateMessage) message_ : null; }
      set {
        // The assignment writes into the shared slot and replaces whichever payload was active.
        // Assigning null sets the case to None, so setting any payload property to null also
        // clears a different payload that was active.
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.GameStateMessage;
      }
    }

    /// <summary>Field number for the "chooseStartingPlayerReq" field.</summary>
    public const int ChooseStartingPlayerReqFieldNumber = 7;
    /// <summary>
    /// Field 7, tag 58 = 56 + 2. Setting this clears, for example, an active GameStateMessage,
    /// because both live in message_.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.ChooseStartingPlayerReq ChooseStartingPlayerReq {
      // The explicit cast cannot fail: message_ holds this type whenever messageCase_ equals
      // ChooseStartingPlayerReq, because only this setter pairs the two values.
      get { return messageCase_ == MessageOneofCase.ChooseStartingPlayerReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.ChooseStartingPlayerReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ChooseStartingPlayerReq;
      }
    }

    /// <summary>Field number for the "optionalActionMessage" field.</summary>
    public const int OptionalActionMessageFieldNumber = 8;
    /// <summary>
    /// Field 8, tag 66 = (8 &lt;&lt; 3) | 2, still a single tag byte. CalculateSize therefore
    /// counts 1 byte of tag for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.OptionalActionMessage OptionalActionMessage {
      get { return messageCase_ == MessageOneofCase.OptionalActionMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.OptionalActionMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.OptionalActionMessage;
      }
    }

    /// <summary>Field number for the "actionsAvailableReq" field.</summary>
    public const int ActionsAvailableReqFieldNumber = 9;
    /// <summary>
    /// Field 9, tag 74. Like every oneof getter, this returns null both when nothing is set and
    /// when another payload is active; MessageCase tells those two states apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.ActionsAvailableReq ActionsAvailableReq {
      get { return messageCase_ == MessageOneofCase.ActionsAvailableReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.ActionsAvailableReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ActionsAvailableReq;
      }
    }

    /// <summary>Field number for the "orderReq" field.</summary>
    public const int OrderReqFieldNumber = 10;
    /// <summary>
    /// Field 10, tag 82. The matching enum member OrderReq = 10, so the case value equals the field
    /// number.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.OrderReq OrderReq {
      get { return messageCase_ == MessageOneofCase.OrderReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.OrderReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.OrderReq;
      }
    }

    /// <summary>Field number for the "groupReq" field.</summary>
    public const int GroupReqFieldNumber = 11;
    /// <summary>
    /// Field 11, tag 90 = 88 + 2. Assigning a payload object stores that reference, not a copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.GroupReq GroupReq {
      get { return messageCase_ == MessageOneofCase.GroupReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.GroupReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.GroupReq;
      }
    }

    /// <summary>Field number for the "selectNReq" field.</summary>
    public const int SelectNReqFieldNumber = 12;
    /// <summary>
    /// Field 12, tag 98. Reading an inactive payload gives null, so callers that dereference it
    /// without checking MessageCase fail with a null reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SelectNReq SelectNReq {
      get { return messageCase_ == MessageOneofCase.SelectNReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.SelectNReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.SelectNReq;
      }
    }

    /// <summary>Field number for the "mulliganReq" field.</summary>
    public const int MulliganReqFieldNumber = 14;
    /// <summary>
    /// Field 14, tag 114 = 112 + 2. It is the last oneof member below 16, so its tag still fits in
    /// one byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.MulliganReq MulliganReq {
      get { return messageCase_ == MessageOneofCase.MulliganReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.MulliganReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.MulliganReq;
      }
    }

    /// <summary>Field number for the "getSettingsResp" field.</summary>
    public const int GetSettingsRespFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first oneof member with a two-byte tag. The tag is 130 = (16 &lt;&lt; 3) |
    /// 2, and its varint form is the bytes 130, 1, so CalculateSize adds 2 rather than 1 for the
    /// tag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.GetSettingsResp GetSettingsResp {
      get { return messageCase_ == MessageOneofCase.GetSettingsResp ? (global::Alvivik.Ixrera.Gre.External.Messaging.GetSettingsResp) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.GetSettingsResp;
      }
    }

    /// <summary>Field number for the "setSettingsResp" field.</summary>
    public const int SetSettingsRespFieldNumber = 17;
    /// <summary>
    /// Field 17, tag 138, written as the two bytes 138, 1. Setting it replaces any other active
    /// payload.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SetSettingsResp SetSettingsResp {
      get { return messageCase_ == MessageOneofCase.SetSettingsResp ? (global::Alvivik.Ixrera.Gre.External.Messaging.SetSettingsResp) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.SetSettingsResp;
      }
    }

    /// <summary>Field number for the "connectResp" field.</summary>
    public const int ConnectRespFieldNumber = 18;
    /// <summary>
    /// Field 18, tag 146 = 144 + 2, written as 146, 1 and read back by the 146 case in
    /// InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.ConnectResp ConnectResp {
      get { return messageCase_ == MessageOneofCase.ConnectResp ? (global::Alvivik.Ixrera.Gre.External.Messaging.ConnectResp) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ConnectResp;
      }
    }

    /// <summary>Field number for the "illegalRequestMessage" field.</summary>
    public const int IllegalRequestMessageFieldNumber = 19;
    /// <summary>
    /// Field 19, tag 154, encoded as 154, 1. Field numbers 20 to 22 belong to no member and would
    /// be kept as unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.IllegalRequestMessage IllegalRequestMessage {
      get { return messageCase_ == MessageOneofCase.IllegalRequestMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.IllegalRequestMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.IllegalRequestMessage;
      }
    }

    /// <summary>
    /// Field 23, which gives tag 186 = 184 + 2 and the written bytes 186, 1.
    /// </summary>
    public const int BinaryGameStateFieldNumber = 23;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState BinaryGameState {
      // Returns null unless messageCase_ is BinaryGameState, like the other payload getters.
      get { return messageCase_ == MessageOneofCase.BinaryGameState ? (global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.BinaryGameState;
      }
    }

    /// <summary>Field number for the "declareAttackersReq" field.</summary>
    public const int DeclareAttackersReqFieldNumber = 24;
    /// <summary>
    /// Field 24, tag 194, written as 194, 1. Field 25 is not declared, so a field with that number
    /// on the wire goes to _unknownFields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.DeclareAttackersReq DeclareAttackersReq {
      get { return messageCase_ == MessageOneofCase.DeclareAttackersReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.DeclareAttackersReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.DeclareAttackersReq;
      }
    }

    /// <summary>Field number for the "declareBlockersReq" field.</summary>
    public const int DeclareBlockersReqFieldNumber = 26;
    /// <summary>
    /// Field 26, tag 210 = 208 + 2, written as 210, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.DeclareBlockersReq DeclareBlockersReq {
      get { return messageCase_ == MessageOneofCase.DeclareBlockersReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.DeclareBlockersReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.DeclareBlockersReq;
      }
    }

    /// <summary>Field number for the "assignDamageReq" field.</summary>
    public const int AssignDamageReqFieldNumber = 28;
    /// <summary>
    /// Field 28, tag 226, the largest tag here that still has 1 as its second byte (226, 1). From
    /// field 32 on, the second byte is 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.AssignDamageReq AssignDamageReq {
      get { return messageCase_ == MessageOneofCase.AssignDamageReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.AssignDamageReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.AssignDamageReq;
      }
    }

    /// <summary>Field number for the "selectTargetsReq" field.</summary>
    public const int SelectTargetsReqFieldNumber = 32;
    /// <summary>
    /// Field 32, tag 258 = 256 + 2. The low seven bits, 2, are sent with the continuation bit as
    /// 130, followed by 258 &gt;&gt; 7 = 2, so the tag bytes are 130, 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SelectTargetsReq SelectTargetsReq {
      get { return messageCase_ == MessageOneofCase.SelectTargetsReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.SelectTargetsReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.SelectTargetsReq;
      }
    }

    /// <summary>Field number for the "payCostsReq" field.</summary>
    public const int PayCostsReqFieldNumber = 34;
    /// <summary>
    /// Field 34, tag 274. 274 mod 128 = 18, which becomes 146 with the continuation bit, and 274
    /// &gt;&gt; 7 = 2, giving the bytes 146, 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.PayCostsReq PayCostsReq {
      get { return messageCase_ == MessageOneofCase.PayCostsReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.PayCostsReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.PayCostsReq;
      }
    }

    /// <summary>Field number for the "intermissionReq" field.</summary>
    public const int IntermissionReqFieldNumber = 36;
    /// <summary>
    /// Field 36, tag 290, written as 162, 2, since 290 mod 128 = 34 and 34 + 128 = 162.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.IntermissionReq IntermissionReq {
      get { return messageCase_ == MessageOneofCase.IntermissionReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.IntermissionReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.IntermissionReq;
      }
    }

    /// <summary>Field number for the "dieRollResultsResp" field.</summary>
    public const int DieRollResultsRespFieldNumber = 37;
    /// <summary>
    /// Field 37, tag 298, written as 170, 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.DieRollResultsResp DieRollResultsResp {
      get { return messageCase_ == MessageOneofCase.DieRollResultsResp ? (global::Alvivik.Ixrera.Gre.External.Messaging.DieRollResultsResp) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.DieRollResultsResp;
      }
    }

    /// <summary>Field number for the "selectReplacementReq" field.</summary>
    public const int SelectReplacementReqFieldNumber = 38;
    /// <summary>
    /// Field 38, tag 306, written as 178, 2. Setting it replaces any other active payload.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SelectReplacementReq SelectReplacementReq {
      get { return messageCase_ == MessageOneofCase.SelectReplacementReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.SelectReplacementReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.SelectReplacementReq;
      }
    }

    /// <summary>Field number for the "selectNGroupReq" field.</summary>
    public const int SelectNGroupReqFieldNumber = 39;
    /// <summary>
    /// Field 39, tag 314, written as 186, 2. Field 40 is not declared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SelectNGroupReq SelectNGroupReq {
      get { return messageCase_ == MessageOneofCase.SelectNGroupReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.SelectNGroupReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.SelectNGroupReq;
      }
    }

    /// <summary>Field number for the "distributionReq" field.</summary>
    public const int DistributionReqFieldNumber = 41;
    /// <summary>
    /// Field 41, tag 330, written as 202, 2, since 330 - 256 = 74 and 74 + 128 = 202.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.DistributionReq DistributionReq {
      get { return messageCase_ == MessageOneofCase.DistributionReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.DistributionReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.DistributionReq;
      }
    }

    /// <summary>Field number for the "numericInputReq" field.</summary>
    public const int NumericInputReqFieldNumber = 42;
    /// <summary>
    /// Field 42, tag 338, written as 210, 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.NumericInputReq NumericInputReq {
      get { return messageCase_ == MessageOneofCase.NumericInputReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.NumericInputReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.NumericInputReq;
      }
    }

    /// <summary>Field number for the "searchReq" field.</summary>
    public const int SearchReqFieldNumber = 43;
    /// <summary>
    /// Field 43, tag 346, written as 218, 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SearchReq SearchReq {
      get { return messageCase_ == MessageOneofCase.SearchReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.SearchReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.SearchReq;
      }
    }

    /// <summary>Field number for the "castingTimeOptionsReq" field.</summary>
    public const int CastingTimeOptionsReqFieldNumber = 44;
    /// <summary>
    /// Field 44, tag 354, written as 226, 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.CastingTimeOptionsReq CastingTimeOptionsReq {
      get { return messageCase_ == MessageOneofCase.CastingTimeOptionsReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.CastingTimeOptionsReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.CastingTimeOptionsReq;
      }
    }

    /// <summary>Field number for the "informationalUseOnly" field.</summary>
    public const int InformationalUseOnlyFieldNumber = 45;
    /// <summary>
    /// Field 45 is a plain bool whose number falls among the oneof members. Its tag is 360 = (45
    /// &lt;&lt; 3) | 0, a varint, written as 232, 2. It costs 2 + 1 bytes when true and nothing
    /// when false.
    /// </summary>
    private bool informationalUseOnly_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool InformationalUseOnly {
      get { return informationalUseOnly_; }
      set {
        informationalUseOnly_ = value;
      }
    }

    /// <summary>Field number for the "selectFromGroupsReq" field.</summary>
    public const int SelectFromGroupsReqFieldNumber = 47;
    /// <summary>
    /// Field 47, tag 378, written as 250, 2 (378 - 256 = 122, and 122 + 128 = 250). Field 46 is not
    /// declared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SelectFromGroupsReq SelectFromGroupsReq {
      get { return messageCase_ == MessageOneofCase.SelectFromGroupsReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.SelectFromGroupsReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.SelectFromGroupsReq;
      }
    }

    /// <summary>Field number for the "searchFromGroupsReq" field.</summary>
    public const int SearchFromGroupsReqFieldNumber = 48;
    /// <summary>
    /// Field 48, tag 386. 386 mod 128 = 2, which becomes 130 with the continuation bit, and 386
    /// &gt;&gt; 7 = 3, giving the bytes 130, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SearchFromGroupsReq SearchFromGroupsReq {
      get { return messageCase_ == MessageOneofCase.SearchFromGroupsReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.SearchFromGroupsReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.SearchFromGroupsReq;
      }
    }

    /// <summary>Field number for the "gatherReq" field.</summary>
    public const int GatherReqFieldNumber = 49;
    /// <summary>
    /// Field 49, tag 394, written as 138, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.GatherReq GatherReq {
      get { return messageCase_ == MessageOneofCase.GatherReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.GatherReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.GatherReq;
      }
    }

    /// <summary>Field number for the "allowCancel" field.</summary>
    public const int AllowCancelFieldNumber = 50;
    /// <summary>
    /// Field 50, tag 400 = (50 &lt;&lt; 3) | 0, written as 144, 3. Defaults to AllowCancel.None,
    /// the value that is never written.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.AllowCancel allowCancel_ = global::Alvivik.Ixrera.Gre.External.Messaging.AllowCancel.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.AllowCancel AllowCancel {
      get { return allowCancel_; }
      set {
        allowCancel_ = value;
      }
    }

    /// <summary>Field number for the "uiMessage" field.</summary>
    public const int UiMessageFieldNumber = 51;
    /// <summary>
    /// Field 51, tag 410, written as 154, 3. The case and property are named UiMessage while the
    /// payload type is UIMessage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.UIMessage UiMessage {
      get { return messageCase_ == MessageOneofCase.UiMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.UIMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.UiMessage;
      }
    }

    /// <summary>Field number for the "submitDeckReq" field.</summary>
    public const int SubmitDeckReqFieldNumber = 52;
    /// <summary>
    /// Field 52, tag 418, written as 162, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SubmitDeckReq SubmitDeckReq {
      get { return messageCase_ == MessageOneofCase.SubmitDeckReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.SubmitDeckReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.SubmitDeckReq;
      }
    }

    /// <summary>Field number for the "edictalMessage" field.</summary>
    public const int EdictalMessageFieldNumber = 53;
    /// <summary>
    /// Field 53, tag 426, written as 170, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.EdictalMessage EdictalMessage {
      get { return messageCase_ == MessageOneofCase.EdictalMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.EdictalMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.EdictalMessage;
      }
    }

    /// <summary>Field number for the "timeoutMessage" field.</summary>
    public const int TimeoutMessageFieldNumber = 54;
    /// <summary>
    /// Field 54, tag 434, written as 178, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutMessage TimeoutMessage {
      get { return messageCase_ == MessageOneofCase.TimeoutMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.TimeoutMessage;
      }
    }

    /// <summary>Field number for the "timerStateMessage" field.</summary>
    public const int TimerStateMessageFieldNumber = 55;
    /// <summary>
    /// Field 55, tag 442, written as 186, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.TimerStateMessage TimerStateMessage {
      get { return messageCase_ == MessageOneofCase.TimerStateMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.TimerStateMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.TimerStateMessage;
      }
    }

    /// <summary>Field number for the "allowUndo" field.</summary>
    public const int AllowUndoFieldNumber = 56;
    /// <summary>
    /// Field 56, a bool, tag 448 = (56 &lt;&lt; 3) | 0, written as 192, 3. False is the unset value
    /// and is never written.
    /// </summary>
    private bool allowUndo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AllowUndo {
      get { return allowUndo_; }
      set {
        allowUndo_ = value;
      }
    }

    /// <summary>Field number for the "stringInputReq" field.</summary>
    public const int StringInputReqFieldNumber = 57;
    /// <summary>
    /// Field 57, tag 458, written as 202, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.StringInputReq StringInputReq {
      get { return messageCase_ == MessageOneofCase.StringInputReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.StringInputReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.StringInputReq;
      }
    }

    /// <summary>Field number for the "selectCountersReq" field.</summary>
    public const int SelectCountersReqFieldNumber = 58;
    /// <summary>
    /// Field 58, tag 466, written as 210, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SelectCountersReq SelectCountersReq {
      get { return messageCase_ == MessageOneofCase.SelectCountersReq ? (global::Alvivik.Ixrera.Gre.External.Messaging.SelectCountersReq) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.SelectCountersReq;
      }
    }

    /// <summary>Field number for the "predictionResp" field.</summary>
    public const int PredictionRespFieldNumber = 59;
    /// <summary>
    /// Field 59, the highest oneof member, tag 474, written as 218, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.PredictionResp PredictionResp {
      get { return messageCase_ == MessageOneofCase.PredictionResp ? (global::Alvivik.Ixrera.Gre.External.Messaging.PredictionResp) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.PredictionResp;
      }
    }

    /// <summary>Field number for the "allowPrediction" field.</summary>
    public const int AllowPredictionFieldNumber = 60;
    /// <summary>
    /// Field 60, the highest field number in the message. It is a bool with tag 480, written as
    /// 224, 3, and so it is the last known field InternalWriteTo emits.
    /// </summary>
    private bool allowPrediction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AllowPrediction {
      get { return allowPrediction_; }
      set {
        allowPrediction_ = value;
      }
    }

    /// <summary>
    /// Single storage slot shared by every oneof property. Only the payload setters and
    /// ClearMessage write it, and each updates messageCase_ at the same time, so the object's
    /// runtime type always matches the case.
    /// </summary>
    private object message_;
    /// <summary>Enum of possible cases for the "message" oneof.</summary>
    public enum MessageOneofCase {
      /// <summary>
      /// None marks an empty oneof. Every other member's value equals the field number of the
      /// payload it names, for example OrderReq = 10 and PredictionResp = 59.
      /// </summary>
      None = 0,
      GameStateMessage = 5,
      ChooseStartingPlayerReq = 7,
      OptionalActionMessage = 8,
      ActionsAvailableReq = 9,
      OrderReq = 10,
      GroupReq = 11,
      SelectNReq = 12,
      /// <summary>
      /// Numbers skipped in this list, such as 13 and 15, belong to no case. Fields with those
      /// numbers on the wire are kept in _unknownFields.
      /// </summary>
      MulliganReq = 14,
      GetSettingsResp = 16,
      SetSettingsResp = 17,
      ConnectResp = 18,
      IllegalRequestMessage = 19,
      BinaryGameState = 23,
      DeclareAttackersReq = 24,
      DeclareBlockersReq = 26,
      AssignDamageReq = 28,
      SelectTargetsReq = 32,
      PayCostsReq = 34,
      IntermissionReq = 36,
      DieRollResultsResp = 37,
      SelectReplacementReq = 38,
      SelectNGroupReq = 39,
      DistributionReq = 41,
      NumericInputReq = 42,
      SearchReq = 43,
      CastingTimeOptionsReq = 44,
      SelectFromGroupsReq = 47,
      SearchFromGroupsReq = 48,
      GatherReq = 49,
      UiMessage = 51,
      SubmitDeckReq = 52,
      EdictalMessage = 53,
      TimeoutMessage = 54,
      TimerStateMessage = 55,
      StringInputReq = 57,
      SelectCountersReq = 58,
      PredictionResp = 59,
    }
    /// <summary>
    /// Starts at None. Outside code reads it only through MessageCase, and it changes only through
    /// a payload setter or ClearMessage.
    /// </summary>
    private MessageOneofCase messageCase_ = MessageOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MessageOneofCase MessageCase {
      // Check or switch on this before reading payload properties, as Clone and MergeFrom do,
      // because every inactive payload getter returns null.
      get { return messageCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMessage() {
      messageCase_ = MessageOneofCase.None;
      message_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast turns null, or any object of another type, into null, and the typed overload
      // then returns false.
      return Equals(other as GREToClientMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GREToClientMessage other) {
      // Non-null other is required. A null argument is never equal, even though an empty message
      // equals every other empty message.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-circuits to true and skips the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars compare by value, so a field never set and a field set to its default compare
      // equal.
      if (Type != other.Type) return false;
      // RepeatedField equality compares the count and then the elements in order, so seat ids [1,
      // 2] and [2, 1] count as different.
      if(!systemSeatIds_.Equals(other.systemSeatIds_)) return false;
      if (MsgId != other.MsgId) return false;
      if (GameStateId != other.GameStateId) return false;
      // object.Equals treats two nulls as equal and otherwise calls Prompt's own field-by-field
      // Equals.
      if (!object.Equals(Prompt, other.Prompt)) return false;
      // Each payload getter returns null unless its case is active. For two messages with the same
      // active case, only that line compares real objects, and every other payload line compares
      // null with null.
      if (!object.Equals(GameStateMessage, other.GameStateMessage)) return false;
      if (!object.Equals(ChooseStartingPlayerReq, other.ChooseStartingPlayerReq)) return false;
      if (!object.Equals(OptionalActionMessage, other.OptionalActionMessage)) return false;
      if (!object.Equals(ActionsAvailableReq, other.ActionsAvailableReq)) return false;
      if (!object.Equals(OrderReq, other.OrderReq)) return false;
      if (!object.Equals(GroupReq, other.GroupReq)) return false;
      if (!object.Equals(SelectNReq, other.SelectNReq)) return false;
      if (!object.Equals(MulliganReq, other.MulliganReq)) return false;
      if (!object.Equals(GetSettingsResp, other.GetSettingsResp)) return false;
      if (!object.Equals(SetSettingsResp, other.SetSettingsResp)) return false;
      if (!object.Equals(ConnectResp, other.ConnectResp)) return false;
      if (!object.Equals(IllegalRequestMessage, other.IllegalRequestMessage)) return false;
      if (!object.Equals(BinaryGameState, other.BinaryGameState)) return false;
      if (!object.Equals(DeclareAttackersReq, other.DeclareAttackersReq)) return false;
      if (!object.Equals(DeclareBlockersReq, other.DeclareBlockersReq)) return false;
      if (!object.Equals(AssignDamageReq, other.AssignDamageReq)) return false;
      if (!object.Equals(SelectTargetsReq, other.SelectTargetsReq)) return false;
      if (!object.Equals(PayCostsReq, other.PayCostsReq)) return false;
      if (!object.Equals(IntermissionReq, other.IntermissionReq)) return false;
      if (!object.Equals(DieRollResultsResp, other.DieRollResultsResp)) return false;
      if (!object.Equals(SelectReplacementReq, other.SelectReplacementReq)) return false;
      if (!object.Equals(SelectNGroupReq, other.SelectNGroupReq)) return false;
      if (!object.Equals(DistributionReq, other.DistributionReq)) return false;
      if (!object.Equals(NumericInputReq, other.NumericInputReq)) return false;
      if (!object.Equals(SearchReq, other.SearchReq)) return false;
      if (!object.Equals(CastingTimeOptionsReq, other.CastingTimeOptionsReq)) return false;
      if (InformationalUseOnly != other.InformationalUseOnly) return false;
      if (!object.Equals(SelectFromGroupsReq, other.SelectFromGroupsReq)) return false;
      if (!object.Equals(SearchFromGroupsReq, other.SearchFromGroupsReq)) return false;
      if (!object.Equals(GatherReq, other.GatherReq)) return false;
      if (AllowCancel != other.AllowCancel) return false;
      if (!object.Equals(UiMessage, other.UiMessage)) return false;
      if (!object.Equals(SubmitDeckReq, other.SubmitDeckReq)) return false;
      if (!object.Equals(EdictalMessage, other.EdictalMessage)) return false;
      if (!object.Equals(TimeoutMessage, other.TimeoutMessage)) return false;
      if (!object.Equals(TimerStateMessage, other.TimerStateMessage)) return false;
      if (AllowUndo != other.AllowUndo) return false;
      if (!object.Equals(StringInputReq, other.StringInputReq)) return false;
      if (!object.Equals(SelectCountersReq, other.SelectCountersReq)) return false;
      if (!object.Equals(PredictionResp, other.PredictionResp)) return false;
      if (AllowPrediction != other.AllowPrediction) return false;
      if (MessageCase != other.MessageCase) return false;
      // Unknown fields take part in equality, so two messages that differ only in unrecognised
      // wire data are unequal.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default. Fields at
      // default contribute nothing, which keeps the hash consistent with Equals, where default and
      // unset compare equal.
      int hash = 1;
      if (Type != global::Alvivik.Ixrera.Gre.External.Messaging.GREMessageType.None) hash ^= Type.GetHashCode();
      // The seat id list is always mixed in. Equal lists give equal hashes, including two empty
      // lists.
      hash ^= systemSeatIds_.GetHashCode();
      if (MsgId != 0) hash ^= MsgId.GetHashCode();
      if (GameStateId != 0) hash ^= GameStateId.GetHashCode();
      // Tests prompt_ for null, the same presence rule that InternalWriteTo and CalculateSize use.
      if (prompt_ != null) hash ^= Prompt.GetHashCode();
      // Only the active payload is hashed. Calling GetHashCode on an inactive getter would
      // dereference null, and the messageCase_ guard prevents that.
      if (messageCase_ == MessageOneofCase.GameStateMessage) hash ^= GameStateMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.ChooseStartingPlayerReq) hash ^= ChooseStartingPlayerReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.OptionalActionMessage) hash ^= OptionalActionMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.ActionsAvailableReq) hash ^= ActionsAvailableReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.OrderReq) hash ^= OrderReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.GroupReq) hash ^= GroupReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.SelectNReq) hash ^= SelectNReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.MulliganReq) hash ^= MulliganReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.GetSettingsResp) hash ^= GetSettingsResp.GetHashCode();
      if (messageCase_ == MessageOneofCase.SetSettingsResp) hash ^= SetSettingsResp.GetHashCode();
      if (messageCase_ == MessageOneofCase.ConnectResp) hash ^= ConnectResp.GetHashCode();
      if (messageCase_ == MessageOneofCase.IllegalRequestMessage) hash ^= IllegalRequestMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.BinaryGameState) hash ^= BinaryGameState.GetHashCode();
      if (messageCase_ == MessageOneofCase.DeclareAttackersReq) hash ^= DeclareAttackersReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.DeclareBlockersReq) hash ^= DeclareBlockersReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.AssignDamageReq) hash ^= AssignDamageReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.SelectTargetsReq) hash ^= SelectTargetsReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.PayCostsReq) hash ^= PayCostsReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.IntermissionReq) hash ^= IntermissionReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.DieRollResultsResp) hash ^= DieRollResultsResp.GetHashCode();
      if (messageCase_ == MessageOneofCase.SelectReplacementReq) hash ^= SelectReplacementReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.SelectNGroupReq) hash ^= SelectNGroupReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.DistributionReq) hash ^= DistributionReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.NumericInputReq) hash ^= NumericInputReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.SearchReq) hash ^= SearchReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.CastingTimeOptionsReq) hash ^= CastingTimeOptionsReq.GetHashCode();
      // The bool flags contribute only when true.
      if (InformationalUseOnly != false) hash ^= InformationalUseOnly.GetHashCode();
      if (messageCase_ == MessageOneofCase.SelectFromGroupsReq) hash ^= SelectFromGroupsReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.SearchFromGroupsReq) hash ^= SearchFromGroupsReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.GatherReq) hash ^= GatherReq.GetHashCode();
      if (AllowCancel != global::Alvivik.Ixrera.Gre.External.Messaging.AllowCancel.None) hash ^= AllowCancel.GetHashCode();
      if (messageCase_ == MessageOneofCase.UiMessage) hash ^= UiMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.SubmitDeckReq) hash ^= SubmitDeckReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.EdictalMessage) hash ^= EdictalMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.TimeoutMessage) hash ^= TimeoutMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.TimerStateMessage) hash ^= TimerStateMessage.GetHashCode();
      if (AllowUndo != false) hash ^= AllowUndo.GetHashCode();
      if (messageCase_ == MessageOneofCase.StringInputReq) hash ^= StringInputReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.SelectCountersReq) hash ^= SelectCountersReq.GetHashCode();
      if (messageCase_ == MessageOneofCase.PredictionResp) hash ^= PredictionResp.GetHashCode();
      if (AllowPrediction != false) hash ^= AllowPrediction.GetHashCode();
      // The case value itself is XORed in, for example 10 for OrderReq and 0 for None, so the
      // member that is active affects the hash and not only its contents.
      hash ^= (int) messageCase_;
      // Unknown fields are hashed only when present, matching their part in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text through reflection over the descriptor, not in the binary
      // wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage reaches InternalWriteTo below through the IBufferMessage interface, so
      // stream-based and buffer-based writers share one encoding path.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 8 is field 1 with wire type 0, a varint: (1 << 3) | 0. Emitted only when the type is
      // not None.
      if (Type != global::Alvivik.Ixrera.Gre.External.Messaging.GREMessageType.None) {
        output.WriteRawTag(8);
        // The enum goes out as its integer value, so a value outside the declared members is
        // written unchanged.
        output.WriteEnum((int) Type);
      }
      // Writes nothing for an empty list. Otherwise it writes tag 18, one length prefix and every
      // id as a varint, because the codec carries the packed tag.
      systemSeatIds_.WriteTo(ref output, _repeated_systemSeatIds_codec);
      // Tag 24 is field 3 as a varint. MsgId is written only when non-zero.
      if (MsgId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(MsgId);
      }
      if (GameStateId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(GameStateId);
      }
      // Field 5 is written before Prompt's field 6, although Prompt is declared first in the
      // class. The writes follow ascending field-number order.
      if (messageCase_ == MessageOneofCase.GameStateMessage) {
        output.WriteRawTag(42);
        output.WriteMessage(GameStateMessage);
      }
      // Prompt is written whenever it is set, even if empty, since presence is tested by
      // reference. An empty Prompt costs 2 bytes: tag 50 and a length of 0.
      if (prompt_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Prompt);
      }
      // At most one of the payload blocks below runs, because they all test the single
      // messageCase_.
      if (messageCase_ == MessageOneofCase.ChooseStartingPlayerReq) {
        output.WriteRawTag(58);
        output.WriteMessage(ChooseStartingPlayerReq);
      }
      if (messageCase_ == MessageOneofCase.OptionalActionMessage) {
        output.WriteRawTag(66);
        output.WriteMessage(OptionalActionMessage);
      }
      if (messageCase_ == MessageOneofCase.ActionsAvailableReq) {
        output.WriteRawTag(74);
        output.WriteMessage(ActionsAvailableReq);
      }
      if (messageCase_ == MessageOneofCase.OrderReq) {
        output.WriteRawTag(82);
        output.WriteMessage(OrderReq);
      }
      if (messageCase_ == MessageOneofCase.GroupReq) {
        output.WriteRawTag(90);
        output.WriteMessage(GroupReq);
      }
      if (messageCase_ == MessageOneofCase.SelectNReq) {
        output.WriteRawTag(98);
        output.WriteMessage(SelectNReq);
      }
      if (messageCase_ == MessageOneofCase.MulliganReq) {
        output.WriteRawTag(114);
        output.WriteMessage(MulliganReq);
      }
      if (messageCase_ == MessageOneofCase.GetSettingsResp) {
        // From field 16 on, the tag needs two varint bytes. Tag 130 has low seven bits 2, which
        // are sent as 130 with the continuation bit, and then 130 >> 7 = 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(GetSettingsResp);
      }
      if (messageCase_ == MessageOneofCase.SetSettingsResp) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(SetSettingsResp);
      }
      if (messageCase_ == MessageOneofCase.ConnectResp) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(ConnectResp);
      }
      if (messageCase_ == MessageOneofCase.IllegalRequestMessage) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(IllegalRequestMessage);
      }
      if (messageCase_ == MessageOneofCase.BinaryGameState) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(BinaryGameState);
      }
      if (messageCase_ == MessageOneofCase.DeclareAttackersReq) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(DeclareAttackersReq);
      }
      if (messageCase_ == MessageOneofCase.DeclareBlockersReq) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(DeclareBlockersReq);
      }
      if (messageCase_ == MessageOneofCase.AssignDamageReq) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(AssignDamageReq);
      }
      if (messageCase_ == MessageOneofCase.SelectTargetsReq) {
        // Field 32: (32 << 3) | 2 = 258, split into the varint bytes 130 and 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(SelectTargetsReq);
      }
      if (messageCase_ == MessageOneofCase.PayCostsReq) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(PayCostsReq);
      }
      if (messageCase_ == MessageOneofCase.IntermissionReq) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(IntermissionReq);
      }
      if (messageCase_ == MessageOneofCase.DieRollResultsResp) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(DieRollResultsResp);
      }
      if (messageCase_ == MessageOneofCase.SelectReplacementReq) {
        output.WriteRawTag(178, 2);
        output.WriteMessage(SelectReplacementReq);
      }
      if (messageCase_ == MessageOneofCase.SelectNGroupReq) {
        output.WriteRawTag(186, 2);
        output.WriteMessage(SelectNGroupReq);
      }
      if (messageCase_ == MessageOneofCase.DistributionReq) {
        output.WriteRawTag(202, 2);
        output.WriteMessage(DistributionReq);
      }
      if (messageCase_ == MessageOneofCase.NumericInputReq) {
        output.WriteRawTag(210, 2);
        output.WriteMessage(NumericInputReq);
      }
      if (messageCase_ == MessageOneofCase.SearchReq) {
        output.WriteRawTag(218, 2);
        output.WriteMessage(SearchReq);
      }
      if (messageCase_ == MessageOneofCase.CastingTimeOptionsReq) {
        output.WriteRawTag(226, 2);
        output.WriteMessage(CastingTimeOptionsReq);
      }
      // The bool at field 45 sits in number order between fields 44 and 47 and is written only
      // when true.
      if (InformationalUseOnly != false) {
        output.WriteRawTag(232, 2);
        // A true bool encodes as the single varint byte 1.
        output.WriteBool(InformationalUseOnly);
      }
      if (messageCase_ == MessageOneofCase.SelectFromGroupsReq) {
        output.WriteRawTag(250, 2);
        output.WriteMessage(SelectFromGroupsReq);
      }
      if (messageCase_ == MessageOneofCase.SearchFromGroupsReq) {
        output.WriteRawTag(130, 3);
        output.WriteMessage(SearchFromGroupsReq);
      }
      if (messageCase_ == MessageOneofCase.GatherReq) {
        output.WriteRawTag(138, 3);
        output.WriteMessage(GatherReq);
      }
      // The cancel enum, field 50, is sent as tag bytes 144, 3 followed by its integer, and only
      // when it is not None.
      if (AllowCancel != global::Alvivik.Ixrera.Gre.External.Messaging.AllowCancel.None) {
        output.WriteRawTag(144, 3);
        output.WriteEnum((int) AllowCancel);
      }
      if (messageCase_ == MessageOneofCase.UiMessage) {
        output.WriteRawTag(154, 3);
        output.WriteMessage(UiMessage);
      }
      if (messageCase_ == MessageOneofCase.SubmitDeckReq) {
        output.WriteRawTag(162, 3);
        output.WriteMessage(SubmitDeckReq);
      }
      if (messageCase_ == MessageOneofCase.EdictalMessage) {
        output.WriteRawTag(170, 3);
        output.WriteMessage(EdictalMessage);
      }
      if (messageCase_ == MessageOneofCase.TimeoutMessage) {
        output.WriteRawTag(178, 3);
        output.WriteMessage(TimeoutMessage);
      }
      if (messageCase_ == MessageOneofCase.TimerStateMessage) {
        output.WriteRawTag(186, 3);
        output.WriteMessage(TimerStateMessage);
      }
      // Field 56, tag bytes 192, 3, is written only when AllowUndo is true.
      if (AllowUndo != false) {
        output.WriteRawTag(192, 3);
        output.WriteBool(AllowUndo);
      }
      if (messageCase_ == MessageOneofCase.StringInputReq) {
        output.WriteRawTag(202, 3);
        output.WriteMessage(StringInputReq);
      }
      if (messageCase_ == MessageOneofCase.SelectCountersReq) {
        output.WriteRawTag(210, 3);
        output.WriteMessage(SelectCountersReq);
      }
      if (messageCase_ == MessageOneofCase.PredictionResp) {
        output.WriteRawTag(218, 3);
        output.WriteMessage(PredictionResp);
      }
      // Field 60 is the highest known field and is written last among them, only when true.
      if (AllowPrediction != false) {
        output.WriteRawTag(224, 3);
        output.WriteBool(AllowPrediction);
      }
      // Unknown fields are written after every known field, whatever their position in the
      // original input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Sums the tag length plus the encoded value length for exactly the fields InternalWriteTo
      // emits, using the same default checks. The runtime relies on this sum for length prefixes
      // when the message is nested, so both methods have to apply the same conditions.
      int size = 0;
      if (Type != global::Alvivik.Ixrera.Gre.External.Messaging.GREMessageType.None) {
        // 1 byte for tag 8 plus the varint size of the enum's int. A value of 3 costs 1 + 1 = 2
        // bytes, and a negative value costs 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      // Includes the tag and the length prefix for a non-empty list and adds 0 for an empty one.
      // For ids 1, 2 and 300 the data is 1 + 1 + 2 = 4 bytes; adding 1 length byte and 1 tag byte
      // gives 6.
      size += systemSeatIds_.CalculateSize(_repeated_systemSeatIds_codec);
      if (MsgId != 0) {
        // A MsgId of 300 adds 1 + 2 = 3 bytes, because 300 needs two varint bytes. A MsgId of 0
        // adds nothing, since it is not written.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MsgId);
      }
      if (GameStateId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GameStateId);
      }
      if (prompt_ != null) {
        // ComputeMessageSize includes the nested message's own length prefix. A Prompt with 5
        // content bytes therefore costs 1 + (1 + 5) = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Prompt);
      }
      // The payload sizes are added in a different order from the write order. Addition does not
      // depend on order, so only the conditions have to match InternalWriteTo.
      if (messageCase_ == MessageOneofCase.GameStateMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GameStateMessage);
      }
      if (messageCase_ == MessageOneofCase.ChooseStartingPlayerReq) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChooseStartingPlayerReq);
      }
      if (messageCase_ == MessageOneofCase.OptionalActionMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OptionalActionMessage);
      }
      if (messageCase_ == MessageOneofCase.ActionsAvailableReq) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActionsAvailableReq);
      }
      if (messageCase_ == MessageOneofCase.OrderReq) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OrderReq);
      }
      if (messageCase_ == MessageOneofCase.GroupReq) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GroupReq);
      }
      if (messageCase_ == MessageOneofCase.SelectNReq) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelectNReq);
      }
      if (messageCase_ == MessageOneofCase.MulliganReq) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MulliganReq);
      }
      if (messageCase_ == MessageOneofCase.GetSettingsResp) {
        // Fields 16 and above pay 2 tag bytes, matching the two-byte WriteRawTag calls used when
        // writing.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetSettingsResp);
      }
      if (messageCase_ == MessageOneofCase.SetSettingsResp) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetSettingsResp);
      }
      if (messageCase_ == MessageOneofCase.ConnectResp) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ConnectResp);
      }
      if (messageCase_ == MessageOneofCase.IllegalRequestMessage) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(IllegalRequestMessage);
      }
      if (messageCase_ == MessageOneofCase.BinaryGameState) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BinaryGameState);
      }
      if (messageCase_ == MessageOneofCase.DeclareAttackersReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DeclareAttackersReq);
      }
      if (messageCase_ == MessageOneofCase.DeclareBlockersReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DeclareBlockersReq);
      }
      if (messageCase_ == MessageOneofCase.AssignDamageReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AssignDamageReq);
      }
      if (messageCase_ == MessageOneofCase.SelectTargetsReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SelectTargetsReq);
      }
      if (messageCase_ == MessageOneofCase.PayCostsReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PayCostsReq);
      }
      if (messageCase_ == MessageOneofCase.IntermissionReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(IntermissionReq);
      }
      if (messageCase_ == MessageOneofCase.DieRollResultsResp) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DieRollResultsResp);
      }
      if (messageCase_ == MessageOneofCase.SelectReplacementReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SelectReplacementReq);
      }
      if (messageCase_ == MessageOneofCase.SelectNGroupReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SelectNGroupReq);
      }
      if (messageCase_ == MessageOneofCase.DistributionReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DistributionReq);
      }
      if (messageCase_ == MessageOneofCase.NumericInputReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(NumericInputReq);
      }
      if (messageCase_ == MessageOneofCase.SearchReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SearchReq);
      }
      if (messageCase_ == MessageOneofCase.CastingTimeOptionsReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CastingTimeOptionsReq);
      }
      if (messageCase_ == MessageOneofCase.SelectFromGroupsReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SelectFromGroupsReq);
      }
      if (messageCase_ == MessageOneofCase.SearchFromGroupsReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SearchFromGroupsReq);
      }
      if (messageCase_ == MessageOneofCase.GatherReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GatherReq);
      }
      if (messageCase_ == MessageOneofCase.UiMessage) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UiMessage);
      }
      if (messageCase_ == MessageOneofCase.SubmitDeckReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SubmitDeckReq);
      }
      if (messageCase_ == MessageOneofCase.EdictalMessage) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EdictalMessage);
      }
      if (messageCase_ == MessageOneofCase.TimeoutMessage) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TimeoutMessage);
      }
      if (messageCase_ == MessageOneofCase.TimerStateMessage) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TimerStateMessage);
      }
      if (messageCase_ == MessageOneofCase.StringInputReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StringInputReq);
      }
      if (messageCase_ == MessageOneofCase.SelectCountersReq) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SelectCountersReq);
      }
      if (messageCase_ == MessageOneofCase.PredictionResp) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PredictionResp);
      }
      if (InformationalUseOnly != false) {
        // 2 tag bytes plus 1 byte for the value true. False is never written and so never counted.
        size += 2 + 1;
      }
      if (AllowCancel != global::Alvivik.Ixrera.Gre.External.Messaging.AllowCancel.None) {
        // 2 tag bytes plus the varint size of the enum value, counted only when it is not None, as
        // in InternalWriteTo.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) AllowCancel);
      }
      if (AllowUndo != false) {
        size += 2 + 1;
      }
      if (AllowPrediction != false) {
        size += 2 + 1;
      }
      if (_unknownFields != null) {
        // Counts unknown fields at their stored encoded size, so a message re-encoded after
        // parsing keeps their bytes in the total.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GREToClientMessage other) {
      // Null other is a no-op, so callers can merge optional messages without checking them first.
      if (other == null) {
        return;
      }
      // Non-default scalars and enums overwrite, and default ones are ignored, so a merge can
      // never reset a value to 0, false or None. Merging MsgId 0 over 7 leaves 7.
      if (other.Type != global::Alvivik.Ixrera.Gre.External.Messaging.GREMessageType.None) {
        Type = other.Type;
      }
      // Appends rather than replaces, and keeps duplicates: merging other [1, 2] into this [2, 3]
      // gives [2, 3, 1, 2].
      systemSeatIds_.Add(other.systemSeatIds_);
      if (other.MsgId != 0) {
        MsgId = other.MsgId;
      }
      if (other.GameStateId != 0) {
        GameStateId = other.GameStateId;
      }
      // Prompt is merged into the existing instance, which is created empty first if absent, so
      // Prompt fields set only on this side survive.
      if (other.prompt_ != null) {
        if (prompt_ == null) {
          Prompt = new global::Alvivik.Ixrera.Gre.External.Messaging.Prompt();
        }
        Prompt.MergeFrom(other.Prompt);
      }
      if (other.InformationalUseOnly != false) {
        InformationalUseOnly = other.InformationalUseOnly;
      }
      if (other.AllowCancel != global::Alvivik.Ixrera.Gre.External.Messaging.AllowCancel.None) {
        AllowCancel = other.AllowCancel;
      }
      if (other.AllowUndo != false) {
        AllowUndo = other.AllowUndo;
      }
      if (other.AllowPrediction != false) {
        AllowPrediction = other.AllowPrediction;
      }
      // If other's case equals the current one, the getter returns the existing payload and
      // other's fields merge into it. If the case differs, the getter returns null, so a new
      // payload is assigned, the earlier one is discarded and other's payload is merged into the
      // empty instance. With other's case None the oneof is left untouched.
      switch (other.MessageCase) {
        case MessageOneofCase.GameStateMessage:
          if (GameStateMessage == null) {
            GameStateMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.GameStateMessage();
          }
          // Merging into an instance owned by this message keeps the two messages from sharing one
          // payload object.
          GameStateMessage.MergeFrom(other.GameStateMessage);
          break;
        case MessageOneofCase.ChooseStartingPlayerReq:
          if (ChooseStartingPlayerReq == null) {
            ChooseStartingPlayerReq = new global::Alvivik.Ixrera.Gre.External.Messaging.ChooseStartingPlayerReq();
          }
          ChooseStartingPlayerReq.MergeFrom(other.ChooseStartingPlayerReq);
          break;
        case MessageOneofCase.OptionalActionMessage:
          if (OptionalActionMessage == null) {
            OptionalActionMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.OptionalActionMessage();
          }
          OptionalActionMessage.MergeFrom(other.OptionalActionMessage);
          break;
        case MessageOneofCase.ActionsAvailableReq:
          if (ActionsAvailableReq == null) {
            ActionsAvailableReq = new global::Alvivik.Ixrera.Gre.External.Messaging.ActionsAvailableReq();
          }
          ActionsAvailableReq.MergeFrom(other.ActionsAvailableReq);
          break;
        case MessageOneofCase.OrderReq:
          if (OrderReq == null) {
            OrderReq = new global::Alvivik.Ixrera.Gre.External.Messaging.OrderReq();
          }
          OrderReq.MergeFrom(other.OrderReq);
          break;
        case MessageOneofCase.GroupReq:
          if (GroupReq == null) {
            GroupReq = new global::Alvivik.Ixrera.Gre.External.Messaging.GroupReq();
          }
          GroupReq.MergeFrom(other.GroupReq);
          break;
        case MessageOneofCase.SelectNReq:
          if (SelectNReq == null) {
            SelectNReq = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectNReq();
          }
          SelectNReq.MergeFrom(other.SelectNReq);
          break;
        case MessageOneofCase.MulliganReq:
          if (MulliganReq == null) {
            MulliganReq = new global::Alvivik.Ixrera.Gre.External.Messaging.MulliganReq();
          }
          MulliganReq.MergeFrom(other.MulliganReq);
          break;
        case MessageOneofCase.GetSettingsResp:
          if (GetSettingsResp == null) {
            GetSettingsResp = new global::Alvivik.Ixrera.Gre.External.Messaging.GetSettingsResp();
          }
          GetSettingsResp.MergeFrom(other.GetSettingsResp);
          break;
        case MessageOneofCase.SetSettingsResp:
          if (SetSettingsResp == null) {
            SetSettingsResp = new global::Alvivik.Ixrera.Gre.External.Messaging.SetSettingsResp();
          }
          SetSettingsResp.MergeFrom(other.SetSettingsResp);
          break;
        case MessageOneofCase.ConnectResp:
          if (ConnectResp == null) {
            ConnectResp = new global::Alvivik.Ixrera.Gre.External.Messaging.ConnectResp();
          }
          ConnectResp.MergeFrom(other.ConnectResp);
          break;
        case MessageOneofCase.IllegalRequestMessage:
          if (IllegalRequestMessage == null) {
            IllegalRequestMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.IllegalRequestMessage();
          }
          IllegalRequestMessage.MergeFrom(other.IllegalRequestMessage);
          break;
        case MessageOneofCase.BinaryGameState:
          if (BinaryGameState == null) {
            BinaryGameState = new global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState();
          }
          BinaryGameState.MergeFrom(other.BinaryGameState);
          break;
        case MessageOneofCase.DeclareAttackersReq:
          if (DeclareAttackersReq == null) {
            DeclareAttackersReq = new global::Alvivik.Ixrera.Gre.External.Messaging.DeclareAttackersReq();
          }
          DeclareAttackersReq.MergeFrom(other.DeclareAttackersReq);
          break;
        case MessageOneofCase.DeclareBlockersReq:
          if (DeclareBlockersReq == null) {
            DeclareBlockersReq = new global::Alvivik.Ixrera.Gre.External.Messaging.DeclareBlockersReq();
          }
          DeclareBlockersReq.MergeFrom(other.DeclareBlockersReq);
          break;
        case MessageOneofCase.AssignDamageReq:
          if (AssignDamageReq == null) {
            AssignDamageReq = new global::Alvivik.Ixrera.Gre.External.Messaging.AssignDamageReq();
          }
          AssignDamageReq.MergeFrom(other.AssignDamageReq);
          break;
        case MessageOneofCase.SelectTargetsReq:
          if (SelectTargetsReq == null) {
            SelectTargetsReq = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectTargetsReq();
          }
          SelectTargetsReq.MergeFrom(other.SelectTargetsReq);
          break;
        case MessageOneofCase.PayCostsReq:
          if (PayCostsReq == null) {
            PayCostsReq = new global::Alvivik.Ixrera.Gre.External.Messaging.PayCostsReq();
          }
          PayCostsReq.MergeFrom(other.PayCostsReq);
          break;
        case MessageOneofCase.IntermissionReq:
          if (IntermissionReq == null) {
            IntermissionReq = new global::Alvivik.Ixrera.Gre.External.Messaging.IntermissionReq();
          }
          IntermissionReq.MergeFrom(other.IntermissionReq);
          break;
        case MessageOneofCase.DieRollResultsResp:
          if (DieRollResultsResp == null) {
            DieRollResultsResp = new global::Alvivik.Ixrera.Gre.External.Messaging.DieRollResultsResp();
          }
          DieRollResultsResp.MergeFrom(other.DieRollResultsResp);
          break;
        case MessageOneofCase.SelectReplacementReq:
          if (SelectReplacementReq == null) {
            SelectReplacementReq = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectReplacementReq();
          }
          SelectReplacementReq.MergeFrom(other.SelectReplacementReq);
          break;
        case MessageOneofCase.SelectNGroupReq:
          if (SelectNGroupReq == null) {
            SelectNGroupReq = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectNGroupReq();
          }
          SelectNGroupReq.MergeFrom(other.SelectNGroupReq);
          break;
        case MessageOneofCase.DistributionReq:
          if (DistributionReq == null) {
            DistributionReq = new global::Alvivik.Ixrera.Gre.External.Messaging.DistributionReq();
          }
          DistributionReq.MergeFrom(other.DistributionReq);
          break;
        case MessageOneofCase.NumericInputReq:
          if (NumericInputReq == null) {
            NumericInputReq = new global::Alvivik.Ixrera.Gre.External.Messaging.NumericInputReq();
          }
          NumericInputReq.MergeFrom(other.NumericInputReq);
          break;
        case MessageOneofCase.SearchReq:
          if (SearchReq == null) {
            SearchReq = new global::Alvivik.Ixrera.Gre.External.Messaging.SearchReq();
          }
          SearchReq.MergeFrom(other.SearchReq);
          break;
        case MessageOneofCase.CastingTimeOptionsReq:
          if (CastingTimeOptionsReq == null) {
            CastingTimeOptionsReq = new global::Alvivik.Ixrera.Gre.External.Messaging.CastingTimeOptionsReq();
          }
          CastingTimeOptionsReq.MergeFrom(other.CastingTimeOptionsReq);
          break;
        case MessageOneofCase.SelectFromGroupsReq:
          if (SelectFromGroupsReq == null) {
            SelectFromGroupsReq = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectFromGroupsReq();
          }
          SelectFromGroupsReq.MergeFrom(other.SelectFromGroupsReq);
          break;
        case MessageOneofCase.SearchFromGroupsReq:
          if (SearchFromGroupsReq == null) {
            SearchFromGroupsReq = new global::Alvivik.Ixrera.Gre.External.Messaging.SearchFromGroupsReq();
          }
          SearchFromGroupsReq.MergeFrom(other.SearchFromGroupsReq);
          break;
        case MessageOneofCase.GatherReq:
          if (GatherReq == null) {
            GatherReq = new global::Alvivik.Ixrera.Gre.External.Messaging.GatherReq();
          }
          GatherReq.MergeFrom(other.GatherReq);
          break;
        case MessageOneofCase.UiMessage:
          if (UiMessage == null) {
            UiMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.UIMessage();
          }
          UiMessage.MergeFrom(other.UiMessage);
          break;
        case MessageOneofCase.SubmitDeckReq:
          if (SubmitDeckReq == null) {
            SubmitDeckReq = new global::Alvivik.Ixrera.Gre.External.Messaging.SubmitDeckReq();
          }
          SubmitDeckReq.MergeFrom(other.SubmitDeckReq);
          break;
        case MessageOneofCase.EdictalMessage:
          if (EdictalMessage == null) {
            EdictalMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.EdictalMessage();
          }
          EdictalMessage.MergeFrom(other.EdictalMessage);
          break;
        case MessageOneofCase.TimeoutMessage:
          if (TimeoutMessage == null) {
            TimeoutMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutMessage();
          }
          TimeoutMessage.MergeFrom(other.TimeoutMessage);
          break;
        case MessageOneofCase.TimerStateMessage:
          if (TimerStateMessage == null) {
            TimerStateMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.TimerStateMessage();
          }
          TimerStateMessage.MergeFrom(other.TimerStateMessage);
          break;
        case MessageOneofCase.StringInputReq:
          if (StringInputReq == null) {
            StringInputReq = new global::Alvivik.Ixrera.Gre.External.Messaging.StringInputReq();
          }
          StringInputReq.MergeFrom(other.StringInputReq);
          break;
        case MessageOneofCase.SelectCountersReq:
          if (SelectCountersReq == null) {
            SelectCountersReq = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectCountersReq();
          }
          SelectCountersReq.MergeFrom(other.SelectCountersReq);
          break;
        case MessageOneofCase.PredictionResp:
          if (PredictionResp == null) {
            PredictionResp = new global::Alvivik.Ixrera.Gre.External.Messaging.PredictionResp();
          }
          PredictionResp.MergeFrom(other.PredictionResp);
          break;
      }

      // Unknown fields from both sides are combined, so unrecognised data from other is kept as
      // well.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage passes the stream's buffer to InternalMergeFrom. The bytes merge into the
      // current values, so decoding into a message that already has data combines the two.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Reads tags until ReadTag returns 0, which happens at the end of the input or of the
      // enclosing length limit. Each case is the full (field << 3) | wire-type number, for example
      // 42 for field 5 and 130 for field 16, not the raw bytes the writer used.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is kept in _unknownFields rather than rejected. That includes a
            // known field number arriving with another wire type, such as field 1 as tag 10.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The int is cast without checking it against the declared members, so unfamiliar
            // values are kept as their numbers.
            Type = (global::Alvivik.Ixrera.Gre.External.Messaging.GREMessageType) input.ReadEnum();
            break;
          }
          // Both encodings of field 2 are accepted: tag 18 for a packed block and tag 16 for one
          // varint per tag. AddEntriesFrom reads according to the tag just read and appends to the
          // existing ids.
          case 18:
          case 16: {
            systemSeatIds_.AddEntriesFrom(ref input, _repeated_systemSeatIds_codec);
            break;
          }
          case 24: {
            // A repeated occurrence of tag 24 simply overwrites, so the last value on the wire
            // wins.
            MsgId = input.ReadUInt32();
            break;
          }
          case 32: {
            // Same rule as MsgId: the last occurrence of tag 32 wins.
            GameStateId = input.ReadUInt32();
            break;
          }
          case 42: {
            // Each payload is built in a fresh instance. If the same case is already active, its
            // contents are copied in first, so repeated occurrences of field 5 merge. The setter
            // then installs the result and replaces any other active payload.
            global::Alvivik.Ixrera.Gre.External.Messaging.GameStateMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.GameStateMessage();
            if (messageCase_ == MessageOneofCase.GameStateMessage) {
              subBuilder.MergeFrom(GameStateMessage);
            }
            input.ReadMessage(subBuilder);
            GameStateMessage = subBuilder;
            break;
          }
          case 50: {
            // Prompt is outside the oneof. It is read straight into the existing object, which is
            // created only if absent, so two occurrences of field 6 merge.
            if (prompt_ == null) {
              Prompt = new global::Alvivik.Ixrera.Gre.External.Messaging.Prompt();
            }
            input.ReadMessage(Prompt);
            break;
          }
          case 58: {
            global::Alvivik.Ixrera.Gre.External.Messaging.ChooseStartingPlayerReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.ChooseStartingPlayerReq();
            if (messageCase_ == MessageOneofCase.ChooseStartingPlayerReq) {
              subBuilder.MergeFrom(ChooseStartingPlayerReq);
            }
            input.ReadMessage(subBuilder);
            ChooseStartingPlayerReq = subBuilder;
            break;
          }
          case 66: {
            global::Alvivik.Ixrera.Gre.External.Messaging.OptionalActionMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.OptionalActionMessage();
            if (messageCase_ == MessageOneofCase.OptionalActionMessage) {
              subBuilder.MergeFrom(OptionalActionMessage);
            }
            input.ReadMessage(subBuilder);
            OptionalActionMessage = subBuilder;
            break;
          }
          case 74: {
            global::Alvivik.Ixrera.Gre.External.Messaging.ActionsAvailableReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.ActionsAvailableReq();
            if (messageCase_ == MessageOneofCase.ActionsAvailableReq) {
              subBuilder.MergeFrom(ActionsAvailableReq);
            }
            input.ReadMessage(subBuilder);
            ActionsAvailableReq = subBuilder;
            break;
          }
          case 82: {
            global::Alvivik.Ixrera.Gre.External.Messaging.OrderReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.OrderReq();
            if (messageCase_ == MessageOneofCase.OrderReq) {
              subBuilder.MergeFrom(OrderReq);
            }
            input.ReadMessage(subBuilder);
            OrderReq = subBuilder;
            break;
          }
          case 90: {
            global::Alvivik.Ixrera.Gre.External.Messaging.GroupReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.GroupReq();
            if (messageCase_ == MessageOneofCase.GroupReq) {
              subBuilder.MergeFrom(GroupReq);
            }
            input.ReadMessage(subBuilder);
            GroupReq = subBuilder;
            break;
          }
          case 98: {
            global::Alvivik.Ixrera.Gre.External.Messaging.SelectNReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectNReq();
            if (messageCase_ == MessageOneofCase.SelectNReq) {
              subBuilder.MergeFrom(SelectNReq);
            }
            input.ReadMessage(subBuilder);
            SelectNReq = subBuilder;
            break;
          }
          // 114 is the last payload tag that fits in one byte, matching the single-byte
          // WriteRawTag(114) used for field 14.
          case 114: {
            global::Alvivik.Ixrera.Gre.External.Messaging.MulliganReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.MulliganReq();
            if (messageCase_ == MessageOneofCase.MulliganReq) {
              subBuilder.MergeFrom(MulliganReq);
            }
            input.ReadMessage(subBuilder);
            MulliganReq = subBuilder;
            break;
          }
          // Tag 130 is field 16 decoded back to one number. It matches the two bytes 130, 1
          // written in InternalWriteTo.
          case 130: {
            global::Alvivik.Ixrera.Gre.External.Messaging.GetSettingsResp subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.GetSettingsResp();
            if (messageCase_ == MessageOneofCase.GetSettingsResp) {
              subBuilder.MergeFrom(GetSettingsResp);
            }
            input.ReadMessage(subBuilder);
            GetSettingsResp = subBuilder;
            break;
          }
          case 138: {
            global::Alvivik.Ixrera.Gre.External.Messaging.SetSettingsResp subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.SetSettingsResp();
            if (messageCase_ == MessageOneofCase.SetSettingsResp) {
              subBuilder.MergeFrom(SetSettingsResp);
            }
            input.ReadMessage(subBuilder);
            SetSettingsResp = subBuilder;
            break;
          }
          case 146: {
            global::Alvivik.Ixrera.Gre.External.Messaging.ConnectResp subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.ConnectResp();
            if (messageCase_ == MessageOneofCase.ConnectResp) {
              subBuilder.MergeFrom(ConnectResp);
            }
            input.ReadMessage(subBuilder);
            ConnectResp = subBuilder;
            break;
          }
          case 154: {
            global::Alvivik.Ixrera.Gre.External.Messaging.IllegalRequestMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.IllegalRequestMessage();
            if (messageCase_ == MessageOneofCase.IllegalRequestMessage) {
              subBuilder.MergeFrom(IllegalRequestMessage);
            }
            input.ReadMessage(subBuilder);
            IllegalRequestMessage = subBuilder;
            break;
          }
          // 186 here is field 23 as a whole tag, while on the wire it appears as 186, 1. The
          // single byte 186 written for field 39 belongs to the pair 186, 2, which decodes to 314.
          case 186: {
            global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState();
            if (messageCase_ == MessageOneofCase.BinaryGameState) {
              subBuilder.MergeFrom(BinaryGameState);
            }
            input.ReadMessage(subBuilder);
            BinaryGameState = subBuilder;
            break;
          }
          case 194: {
            global::Alvivik.Ixrera.Gre.External.Messaging.DeclareAttackersReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.DeclareAttackersReq();
            if (messageCase_ == MessageOneofCase.DeclareAttackersReq) {
              subBuilder.MergeFrom(DeclareAttackersReq);
            }
            input.ReadMessage(subBuilder);
            DeclareAttackersReq = subBuilder;
            break;
          }
          case 210: {
            global::Alvivik.Ixrera.Gre.External.Messaging.DeclareBlockersReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.DeclareBlockersReq();
            if (messageCase_ == MessageOneofCase.DeclareBlockersReq) {
              subBuilder.MergeFrom(DeclareBlockersReq);
            }
            input.ReadMessage(subBuilder);
            DeclareBlockersReq = subBuilder;
            break;
          }
          case 226: {
            global::Alvivik.Ixrera.Gre.External.Messaging.AssignDamageReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.AssignDamageReq();
            if (messageCase_ == MessageOneofCase.AssignDamageReq) {
              subBuilder.MergeFrom(AssignDamageReq);
            }
            input.ReadMessage(subBuilder);
            AssignDamageReq = subBuilder;
            break;
          }
          // 258 = (32 << 3) | 2, the decoded form of the written bytes 130, 2.
          case 258: {
            global::Alvivik.Ixrera.Gre.External.Messaging.SelectTargetsReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectTargetsReq();
            if (messageCase_ == MessageOneofCase.SelectTargetsReq) {
              subBuilder.MergeFrom(SelectTargetsReq);
            }
            input.ReadMessage(subBuilder);
            SelectTargetsReq = subBuilder;
            break;
          }
          case 274: {
            global::Alvivik.Ixrera.Gre.External.Messaging.PayCostsReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.PayCostsReq();
            if (messageCase_ == MessageOneofCase.PayCostsReq) {
              subBuilder.MergeFrom(PayCostsReq);
            }
            input.ReadMessage(subBuilder);
            PayCostsReq = subBuilder;
            break;
          }
          case 290: {
            global::Alvivik.Ixrera.Gre.External.Messaging.IntermissionReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.IntermissionReq();
            if (messageCase_ == MessageOneofCase.IntermissionReq) {
              subBuilder.MergeFrom(IntermissionReq);
            }
            input.ReadMessage(subBuilder);
            IntermissionReq = subBuilder;
            break;
          }
          case 298: {
            global::Alvivik.Ixrera.Gre.External.Messaging.DieRollResultsResp subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.DieRollResultsResp();
            if (messageCase_ == MessageOneofCase.DieRollResultsResp) {
              subBuilder.MergeFrom(DieRollResultsResp);
            }
            input.ReadMessage(subBuilder);
            DieRollResultsResp = subBuilder;
            break;
          }
          case 306: {
            global::Alvivik.Ixrera.Gre.External.Messaging.SelectReplacementReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectReplacementReq();
            if (messageCase_ == MessageOneofCase.SelectReplacementReq) {
              subBuilder.MergeFrom(SelectReplacementReq);
            }
            input.ReadMessage(subBuilder);
            SelectReplacementReq = subBuilder;
            break;
          }
          case 314: {
            global::Alvivik.Ixrera.Gre.External.Messaging.SelectNGroupReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectNGroupReq();
            if (messageCase_ == MessageOneofCase.SelectNGroupReq) {
              subBuilder.MergeFrom(SelectNGroupReq);
            }
            input.ReadMessage(subBuilder);
            SelectNGroupReq = subBuilder;
            break;
          }
          case 330: {
            global::Alvivik.Ixrera.Gre.External.Messaging.DistributionReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.DistributionReq();
            if (messageCase_ == MessageOneofCase.DistributionReq) {
              subBuilder.MergeFrom(DistributionReq);
            }
            input.ReadMessage(subBuilder);
            DistributionReq = subBuilder;
            break;
          }
          case 338: {
            global::Alvivik.Ixrera.Gre.External.Messaging.NumericInputReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.NumericInputReq();
            if (messageCase_ == MessageOneofCase.NumericInputReq) {
              subBuilder.MergeFrom(NumericInputReq);
            }
            input.ReadMessage(subBuilder);
            NumericInputReq = subBuilder;
            break;
          }
          case 346: {
            global::Alvivik.Ixrera.Gre.External.Messaging.SearchReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.SearchReq();
            if (messageCase_ == MessageOneofCase.SearchReq) {
              subBuilder.MergeFrom(SearchReq);
            }
            input.ReadMessage(subBuilder);
            SearchReq = subBuilder;
            break;
          }
          case 354: {
            global::Alvivik.Ixrera.Gre.External.Messaging.CastingTimeOptionsReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.CastingTimeOptionsReq();
            if (messageCase_ == MessageOneofCase.CastingTimeOptionsReq) {
              subBuilder.MergeFrom(CastingTimeOptionsReq);
            }
            input.ReadMessage(subBuilder);
            CastingTimeOptionsReq = subBuilder;
            break;
          }
          // Tag 360 is field 45 as a varint. ReadBool treats any non-zero varint as true.
          case 360: {
            InformationalUseOnly = input.ReadBool();
            break;
          }
          case 378: {
            global::Alvivik.Ixrera.Gre.External.Messaging.SelectFromGroupsReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectFromGroupsReq();
            if (messageCase_ == MessageOneofCase.SelectFromGroupsReq) {
              subBuilder.MergeFrom(SelectFromGroupsReq);
            }
            input.ReadMessage(subBuilder);
            SelectFromGroupsReq = subBuilder;
            break;
          }
          // 386 is field 48, written as 130, 3. Like every payload case it replaces a different
          // active payload, or merges into the same one.
          case 386: {
            global::Alvivik.Ixrera.Gre.External.Messaging.SearchFromGroupsReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.SearchFromGroupsReq();
            if (messageCase_ == MessageOneofCase.SearchFromGroupsReq) {
              subBuilder.MergeFrom(SearchFromGroupsReq);
            }
            input.ReadMessage(subBuilder);
            SearchFromGroupsReq = subBuilder;
            break;
          }
          case 394: {
            global::Alvivik.Ixrera.Gre.External.Messaging.GatherReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.GatherReq();
            if (messageCase_ == MessageOneofCase.GatherReq) {
              subBuilder.MergeFrom(GatherReq);
            }
            input.ReadMessage(subBuilder);
            GatherReq = subBuilder;
            break;
          }
          case 400: {
            // Cast without a range check, so a cancel value outside the declared members is kept
            // as its number.
            AllowCancel = (global::Alvivik.Ixrera.Gre.External.Messaging.AllowCancel) input.ReadEnum();
            break;
          }
          // Uses the case name UiMessage with the payload type UIMessage. If the same case is
          // already active, its contents are copied into the new instance first so repeated
          // occurrences merge.
          case 410: {
            global::Alvivik.Ixrera.Gre.External.Messaging.UIMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.UIMessage();
            if (messageCase_ == MessageOneofCase.UiMessage) {
              subBuilder.MergeFrom(UiMessage);
            }
            input.ReadMessage(subBuilder);
            UiMessage = subBuilder;
            break;
          }
          case 418: {
            global::Alvivik.Ixrera.Gre.External.Messaging.SubmitDeckReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.SubmitDeckReq();
            if (messageCase_ == MessageOneofCase.SubmitDeckReq) {
              subBuilder.MergeFrom(SubmitDeckReq);
            }
            input.ReadMessage(subBuilder);
            SubmitDeckReq = subBuilder;
            break;
          }
          case 426: {
            global::Alvivik.Ixrera.Gre.External.Messaging.EdictalMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.EdictalMessage();
            if (messageCase_ == MessageOneofCase.EdictalMessage) {
              subBuilder.MergeFrom(EdictalMessage);
            }
            input.ReadMessage(subBuilder);
            EdictalMessage = subBuilder;
            break;
          }
          case 434: {
            global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutMessage();
            if (messageCase_ == MessageOneofCase.TimeoutMessage) {
              subBuilder.MergeFrom(TimeoutMessage);
            }
            input.ReadMessage(subBuilder);
            TimeoutMessage = subBuilder;
            break;
          }
          case 442: {
            global::Alvivik.Ixrera.Gre.External.Messaging.TimerStateMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.TimerStateMessage();
            if (messageCase_ == MessageOneofCase.TimerStateMessage) {
              subBuilder.MergeFrom(TimerStateMessage);
            }
            input.ReadMessage(subBuilder);
            TimerStateMessage = subBuilder;
            break;
          }
          case 448: {
            // Tag 448 is field 56. A later occurrence overwrites an earlier one, including a true
            // followed by a false.
            AllowUndo = input.ReadBool();
            break;
          }
          case 458: {
            global::Alvivik.Ixrera.Gre.External.Messaging.StringInputReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.StringInputReq();
            if (messageCase_ == MessageOneofCase.StringInputReq) {
              subBuilder.MergeFrom(StringInputReq);
            }
            input.ReadMessage(subBuilder);
            StringInputReq = subBuilder;
            break;
          }
          case 466: {
            global::Alvivik.Ixrera.Gre.External.Messaging.SelectCountersReq subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.SelectCountersReq();
            if (messageCase_ == MessageOneofCase.SelectCountersReq) {
              subBuilder.MergeFrom(SelectCountersReq);
            }
            input.ReadMessage(subBuilder);
            SelectCountersReq = subBuilder;
            break;
          }
          case 474: {
            global::Alvivik.Ixrera.Gre.External.Messaging.PredictionResp subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.PredictionResp();
            if (messageCase_ == MessageOneofCase.PredictionResp) {
              subBuilder.MergeFrom(PredictionResp);
            }
            input.ReadMessage(subBuilder);
            PredictionResp = subBuilder;
            break;
          }
          case 480: {
            // Tag 480 is field 60, the highest known tag. Anything above it falls to the default
            // branch.
            AllowPrediction = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
