#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ClientToMatchServiceMessage : pb::IMessage<ClientToMatchServiceMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<ClientToMatchServiceMessage> _parser = new pb::MessageParser<ClientToMatchServiceMessage>(() => new ClientToMatchServiceMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ClientToMatchServiceMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ClientToMatchServiceMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ClientToMatchServiceMessage(ClientToMatchServiceMessage other) : this() {
      requestId_ = other.requestId_;
      clientToMatchServiceMessageType_ = other.clientToMatchServiceMessageType_;
      timestamp_ = other.timestamp_;
      transactionId_ = other.transactionId_;
      payload_ = other.payload_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ClientToMatchServiceMessage Clone() {
      return new ClientToMatchServiceMessage(this);
    }

    /// <summary>Field number for the "requestId" field.</summary>
    public const int RequestIdFieldNumber = 1;
    private int requestId_;
    public int RequestId {
      get { return requestId_; }
      set {
        requestId_ = value;
      }
    }

    /// <summary>Field number for the "clientToMatchServiceMessageType" field.</summary>
    public const int ClientToMatchServiceMessageTypeFieldNumber = 2;
    private global::Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType clientToMatchServiceMessageType_ = global::Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType.None;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType ClientToMatchServiceMessageType {
      get { return clientToMatchServiceMessageType_; }
      set {
        clientToMatchServiceMessageType_ = value;
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 3;
    private long timestamp_;
    public long Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "transactionId" field.</summary>
    public const int TransactionIdFieldNumber = 4;
    private string transactionId_ = "";
    public string TransactionId {
      get { return transactionId_; }
      set {
        transactionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "payload" field.</summary>
    public const int PayloadFieldNumber = 100;
    private pb::ByteString payload_ = pb::ByteString.Empty;
    public pb::ByteString Payload {
      get { return payload_; }
      set {
        payload_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ClientToMatchServiceMessage);
    }

    public bool Equals(ClientToMatchServiceMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RequestId != other.RequestId) return false;
      if (ClientToMatchServiceMessageType != other.ClientToMatchServiceMessageType) return false;
      if (Timestamp != other.Timestamp) return false;
      if (TransactionId != other.TransactionId) return false;
      if (Payload != other.Payload) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (RequestId != 0) hash ^= RequestId.GetHashCode();
      if (ClientToMatchServiceMessageType != global::Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType.None) hash ^= ClientToMatchServiceMessageType.GetHashCode();
      if (Timestamp != 0L) hash ^= Timestamp.GetHashCode();
      if (TransactionId.Length != 0) hash ^= TransactionId.GetHashCode();
      if (Payload.Length != 0) hash ^= Payload.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (RequestId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RequestId);
      }
      if (ClientToMatchServiceMessageType != global::Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType.None) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ClientToMatchServiceMessageType);
      }
      if (Timestamp != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Timestamp);
      }
      if (TransactionId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(TransactionId);
      }
      if (Payload.Length != 0) {
        output.WriteRawTag(162, 6);
        output.WriteBytes(Payload);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RequestId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RequestId);
      }
      if (ClientToMatchServiceMessageType != global::Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ClientToMatchServiceMessageType);
      }
      if (Timestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Timestamp);
      }
      if (TransactionId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TransactionId);
      }
      if (Payload.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeBytesSize(Payload);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ClientToMatchServiceMessage other) {
      if (other == null) {
        return;
      }
      if (other.RequestId != 0) {
        RequestId = other.RequestId;
      }
      if (other.ClientToMatchServiceMessageType != global::Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType.None) {
        ClientToMatchServiceMessageType = other.ClientToMatchServiceMessageType;
      }
      if (other.Timestamp != 0L) {
        Timestamp = other.Timestamp;
      }
      if (other.TransactionId.Length != 0) {
        TransactionId = other.TransactionId;
      }
      if (other.Payload.Length != 0) {
        Payload = other.Payload;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            RequestId = input.ReadInt32();
            break;
          }
          case 16: {
            ClientToMatchServiceMessageType = (global::Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType) input.ReadEnum();
            break;
          }
          case 24: {
            Timestamp = input.ReadInt64();
            break;
          }
          case 34: {
            TransactionId = input.ReadString();
            break;
          }
          case 802: {
            Payload = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ClientToMatchDoorConnectRequest : pb::IMessage<ClientToMatchDoorConnectRequest>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<ClientToMatchDoorConnectRequest> _parser = new pb::MessageParser<ClientToMatchDoorConnectRequest>(() => new ClientToMatchDoorConnectRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ClientToMatchDoorConnectRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ClientToMatchDoorConnectRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ClientToMatchDoorConnectRequest(ClientToMatchDoorConnectRequest other) : this() {
      matchId_ = other.matchId_;
      mcFabricUri_ = other.mcFabricUri_;
      clientToGreMessageBytes_ = other.clientToGreMessageBytes_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ClientToMatchDoorConnectRequest Clone() {
      return new ClientToMatchDoorConnectRequest(this);
    }

    /// <summary>Field number for the "matchId" field.</summary>
    public const int MatchIdFieldNumber = 1;
    private string matchId_ = "";
    public string MatchId {
      get { return matchId_; }
      set {
        matchId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mcFabricUri" field.</summary>
    public const int McFabricUriFieldNumber = 2;
    private string mcFabricUri_ = "";
    public string McFabricUri {
      get { return mcFabricUri_; }
      set {
        mcFabricUri_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "clientToGreMessageBytes" field.</summary>
    public const int ClientToGreMessageBytesFieldNumber = 10;
    private pb::ByteString clientToGreMessageBytes_ = pb::ByteString.Empty;
    public pb::ByteString ClientToGreMessageBytes {
      get { return clientToGreMessageBytes_; }
      set {
        clientToGreMessageBytes_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ClientToMatchDoorConnectRequest);
    }

    public bool Equals(ClientToMatchDoorConnectRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MatchId != other.MatchId) return false;
      if (McFabricUri != other.McFabricUri) return false;
      if (ClientToGreMessageBytes != other.ClientToGreMessageBytes) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MatchId.Length != 0) hash ^= MatchId.GetHashCode();
      if (McFabricUri.Length != 0) hash ^= McFabricUri.GetHashCode();
      if (ClientToGreMessageBytes.Length != 0) hash ^= ClientToGreMessageBytes.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (MatchId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(MatchId);
      }
      if (McFabricUri.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(McFabricUri);
      }
      if (ClientToGreMessageBytes.Length != 0) {
        output.WriteRawTag(82);
        output.WriteBytes(ClientToGreMessageBytes);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MatchId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MatchId);
      }
      if (McFabricUri.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(McFabricUri);
      }
      if (ClientToGreMessageBytes.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClientToGreMessageBytes);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ClientToMatchDoorConnectRequest other) {
      if (other == null) {
        return;
      }
      if (other.MatchId.Length != 0) {
        MatchId = other.MatchId;
      }
      if (other.McFabricUri.Length != 0) {
        McFabricUri = other.McFabricUri;
      }
      if (other.ClientToGreMessageBytes.Length != 0) {
        ClientToGreMessageBytes = other.ClientToGreMessageBytes;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            MatchId = input.ReadString();
            break;
          }
          case 18: {
            McFabricUri = input.ReadString();
            break;
          }
          case 82: {
            ClientToGreMessageBytes = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MatchServiceToClientMessage : pb::IMessage<MatchServiceToClientMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<MatchServiceToClientMessage> _parser = new pb::MessageParser<MatchServiceToClientMessage>(() => new MatchServiceToClientMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MatchServiceToClientMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchServiceToClientMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public MatchServiceToClientMessage(MatchServiceToClientMessage other) : this() {
      transactionId_ = other.transactionId_;
      requestId_ = other.requestId_;
      timestamp_ = other.timestamp_;
      switch (other.MessageCase) {
        case MessageOneofCase.Error:
          Error = other.Error.Clone();
          break;
        case MessageOneofCase.GreToClientEvent:
          GreToClientEvent = other.GreToClientEvent.Clone();
          break;
        case MessageOneofCase.MatchGameRoomStateChangedEvent:
          MatchGameRoomStateChangedEvent = other.MatchGameRoomStateChangedEvent.Clone();
          break;
        case MessageOneofCase.AuthenticateResponse:
          AuthenticateResponse = other.AuthenticateResponse.Clone();
          break;
        case MessageOneofCase.CreateMatchGameRoomResponseV2:
          CreateMatchGameRoomResponseV2 = other.CreateMatchGameRoomResponseV2.Clone();
          break;
        case MessageOneofCase.EchoResponse:
          EchoResponse = other.EchoResponse.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MatchServiceToClientMessage Clone() {
      return new MatchServiceToClientMessage(this);
    }

    /// <summary>Field number for the "transactionId" field.</summary>
    public const int TransactionIdFieldNumber = 1;
    private string transactionId_ = "";
    public string TransactionId {
      get { return transactionId_; }
      set {
        transactionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "requestId" field.</summary>
    public const int RequestIdFieldNumber = 3;
    private int requestId_;
    public int RequestId {
      get { return requestId_; }
      set {
        requestId_ = value;
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 4;
    private long timestamp_;
    public long Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 7;
    public global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceError Error {
      get { return messageCase_ == MessageOneofCase.Error ? (global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceError) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.Error;
      }
    }

    /// <summary>Field number for the "greToClientEvent" field.</summary>
    public const int GreToClientEventFieldNumber = 8;
    public global::Alvivik.Ixrera.Gre.External.Messaging.GreToClientEvent GreToClientEvent {
      get { return messageCase_ == MessageOneofCase.GreToClientEvent ? (global::Alvivik.Ixrera.Gre.External.Messaging.GreToClientEvent) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.GreToClientEvent;
      }
    }

    /// <summary>Field number for the "matchGameRoomStateChangedEvent" field.</summary>
    public const int MatchGameRoomStateChangedEventFieldNumber = 9;
    public global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateChangedEvent MatchGameRoomStateChangedEvent {
      get { return messageCase_ == MessageOneofCase.MatchGameRoomStateChangedEvent ? (global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateChangedEvent) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.MatchGameRoomStateChangedEvent;
      }
    }

    /// <summary>Field number for the "authenticateResponse" field.</summary>
    public const int AuthenticateResponseFieldNumber = 100;
    public global::Alvivik.Ixrera.Gre.External.Messaging.AuthenticateResponse AuthenticateResponse {
      get { return messageCase_ == MessageOneofCase.AuthenticateResponse ? (global::Alvivik.Ixrera.Gre.External.Messaging.AuthenticateResponse) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.AuthenticateResponse;
      }
    }

    /// <summary>Field number for the "createMatchGameRoomResponseV2" field.</summary>
    public const int CreateMatchGameRoomResponseV2FieldNumber = 201;
    public global::Alvivik.Ixrera.Gre.External.Messaging.CreateMatchGameRoomResponseV2 CreateMatchGameRoomResponseV2 {
      get { return messageCase_ == MessageOneofCase.CreateMatchGameRoomResponseV2 ? (global::Alvivik.Ixrera.Gre.External.Messaging.CreateMatchGameRoomResponseV2) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.CreateMatchGameRoomResponseV2;
      }
    }

    /// <summary>Field number for the "echoResponse" field.</summary>
    public const int EchoResponseFieldNumber = 1000;
    public global::Alvivik.Ixrera.Gre.External.Messaging.EchoResponse EchoResponse {
      get { return messageCase_ == MessageOneofCase.EchoResponse ? (global::Alvivik.Ixrera.Gre.External.Messaging.EchoResponse) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.EchoResponse;
      }
    }

    private object message_;
    /// <summary>Enum of possible cases for the "message" oneof.</summary>
    public enum MessageOneofCase {
      None = 0,
      Error = 7,
      GreToClientEvent = 8,
      MatchGameRoomStateChangedEvent = 9,
      AuthenticateResponse = 100,
      CreateMatchGameRoomResponseV2 = 201,
      EchoResponse = 1000,
    }
    private MessageOneofCase messageCase_ = MessageOneofCase.None;
    public MessageOneofCase MessageCase {
      get { return messageCase_; }
    }

    public void ClearMessage() {
      messageCase_ = MessageOneofCase.None;
      message_ = null;
    }

    public override bool Equals(object other) {
      return Equals(other as MatchServiceToClientMessage);
    }

    public bool Equals(MatchServiceToClientMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TransactionId != other.TransactionId) return false;
      if (RequestId != other.RequestId) return false;
      if (Timestamp != other.Timestamp) return false;
      if (!object.Equals(Error, other.Error)) return false;
      if (!object.Equals(GreToClientEvent, other.GreToClientEvent)) return false;
      if (!object.Equals(MatchGameRoomStateChangedEvent, other.MatchGameRoomStateChangedEvent)) return false;
      if (!object.Equals(AuthenticateResponse, other.AuthenticateResponse)) return false;
      if (!object.Equals(CreateMatchGameRoomResponseV2, other.CreateMatchGameRoomResponseV2)) return false;
      if (!object.Equals(EchoResponse, other.EchoResponse)) return false;
      if (MessageCase != other.MessageCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (TransactionId.Length != 0) hash ^= TransactionId.GetHashCode();
      if (RequestId != 0) hash ^= RequestId.GetHashCode();
      if (Timestamp != 0L) hash ^= Timestamp.GetHashCode();
      if (messageCase_ == MessageOneofCase.Error) hash ^= Error.GetHashCode();
      if (messageCase_ == MessageOneofCase.GreToClientEvent) hash ^= GreToClientEvent.GetHashCode();
      if (messageCase_ == MessageOneofCase.MatchGameRoomStateChangedEvent) hash ^= MatchGameRoomStateChangedEvent.GetHashCode();
      if (messageCase_ == MessageOneofCase.AuthenticateResponse) hash ^= AuthenticateResponse.GetHashCode();
      if (messageCase_ == MessageOneofCase.CreateMatchGameRoomResponseV2) hash ^= CreateMatchGameRoomResponseV2.GetHashCode();
      if (messageCase_ == MessageOneofCase.EchoResponse) hash ^= EchoResponse.GetHashCode();
      hash ^= (int) messageCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (TransactionId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TransactionId);
      }
      if (RequestId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RequestId);
      }
      if (Timestamp != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Timestamp);
      }
      if (messageCase_ == MessageOneofCase.Error) {
        output.WriteRawTag(58);
        output.WriteMessage(Error);
      }
      if (messageCase_ == MessageOneofCase.GreToClientEvent) {
        output.WriteRawTag(66);
        output.WriteMessage(GreToClientEvent);
      }
      if (messageCase_ == MessageOneofCase.MatchGameRoomStateChangedEvent) {
        output.WriteRawTag(74);
        output.WriteMessage(MatchGameRoomStateChangedEvent);
      }
      if (messageCase_ == MessageOneofCase.AuthenticateResponse) {
        output.WriteRawTag(162, 6);
        output.WriteMessage(AuthenticateResponse);
      }
      if (messageCase_ == MessageOneofCase.CreateMatchGameRoomResponseV2) {
        output.WriteRawTag(202, 12);
        output.WriteMessage(CreateMatchGameRoomResponseV2);
      }
      if (messageCase_ == MessageOneofCase.EchoResponse) {
        output.WriteRawTag(194, 62);
        output.WriteMessage(EchoResponse);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (TransactionId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TransactionId);
      }
      if (RequestId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RequestId);
      }
      if (Timestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Timestamp);
      }
      if (messageCase_ == MessageOneofCase.Error) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (messageCase_ == MessageOneofCase.GreToClientEvent) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GreToClientEvent);
      }
      if (messageCase_ == MessageOneofCase.MatchGameRoomStateChangedEvent) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MatchGameRoomStateChangedEvent);
      }
      if (messageCase_ == MessageOneofCase.AuthenticateResponse) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AuthenticateResponse);
      }
      if (messageCase_ == MessageOneofCase.CreateMatchGameRoomResponseV2) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CreateMatchGameRoomResponseV2);
      }
      if (messageCase_ == MessageOneofCase.EchoResponse) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EchoResponse);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MatchServiceToClientMessage other) {
      if (other == null) {
        return;
      }
      if (other.TransactionId.Length != 0) {
        TransactionId = other.TransactionId;
      }
      if (other.RequestId != 0) {
        RequestId = other.RequestId;
      }
      if (other.Timestamp != 0L) {
        Timestamp = other.Timestamp;
      }
      switch (other.MessageCase) {
        case MessageOneofCase.Error:
          if (Error == null) {
            Error = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceError();
          }
          Error.MergeFrom(other.Error);
          break;
        case MessageOneofCase.GreToClientEvent:
          if (GreToClientEvent == null) {
            GreToClientEvent = new global::Alvivik.Ixrera.Gre.External.Messaging.GreToClientEvent();
          }
          GreToClientEvent.MergeFrom(other.GreToClientEvent);
          break;
        case MessageOneofCase.MatchGameRoomStateChangedEvent:
          if (MatchGameRoomStateChangedEvent == null) {
            MatchGameRoomStateChangedEvent = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateChangedEvent();
          }
          MatchGameRoomStateChangedEvent.MergeFrom(other.MatchGameRoomStateChangedEvent);
          break;
        case MessageOneofCase.AuthenticateResponse:
          if (AuthenticateResponse == null) {
            AuthenticateResponse = new global::Alvivik.Ixrera.Gre.External.Messaging.AuthenticateResponse();
          }
          AuthenticateResponse.MergeFrom(other.AuthenticateResponse);
          break;
        case MessageOneofCase.CreateMatchGameRoomResponseV2:
          if (CreateMatchGameRoomResponseV2 == null) {
            CreateMatchGameRoomResponseV2 = new global::Alvivik.Ixrera.Gre.External.Messaging.CreateMatchGameRoomResponseV2();
          }
          CreateMatchGameRoomResponseV2.MergeFrom(other.CreateMatchGameRoomResponseV2);
          break;
        case MessageOneofCase.EchoResponse:
          if (EchoResponse == null) {
            EchoResponse = new global::Alvivik.Ixrera.Gre.External.Messaging.EchoResponse();
          }
          EchoResponse.MergeFrom(other.EchoResponse);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            TransactionId = input.ReadString();
            break;
          }
          case 24: {
            RequestId = input.ReadInt32();
            break;
          }
          case 32: {
            Timestamp = input.ReadInt64();
            break;
          }
          case 58: {
            global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceError subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceError();
            if (messageCase_ == MessageOneofCase.Error) {
              subBuilder.MergeFrom(Error);
            }
            input.ReadMessage(subBuilder);
            Error = subBuilder;
            break;
          }
          case 66: {
            global::Alvivik.Ixrera.Gre.External.Messaging.GreToClientEvent subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.GreToClientEvent();
            if (messageCase_ == MessageOneofCase.GreToClientEvent) {
              subBuilder.MergeFrom(GreToClientEvent);
            }
            input.ReadMessage(subBuilder);
            GreToClientEvent = subBuilder;
            break;
          }
          case 74: {
            global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateChangedEvent subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateChangedEvent();
            if (messageCase_ == MessageOneofCase.MatchGameRoomStateChangedEvent) {
              subBuilder.MergeFrom(MatchGameRoomStateChangedEvent);
            }
            input.ReadMessage(subBuilder);
            MatchGameRoomStateChangedEvent = subBuilder;
            break;
          }
          case 802: {
            global::Alvivik.Ixrera.Gre.External.Messaging.AuthenticateResponse subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.AuthenticateResponse();
            if (messageCase_ == MessageOneofCase.AuthenticateResponse) {
              subBuilder.MergeFrom(AuthenticateResponse);
            }
            input.ReadMessage(subBuilder);
            AuthenticateResponse = subBuilder;
            break;
          }
          case 1610: {
            global::Alvivik.Ixrera.Gre.External.Messaging.CreateMatchGameRoomResponseV2 subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.CreateMatchGameRoomResponseV2();
            if (messageCase_ == MessageOneofCase.CreateMatchGameRoomResponseV2) {
              subBuilder.MergeFrom(CreateMatchGameRoomResponseV2);
            }
            input.ReadMessage(subBuilder);
            CreateMatchGameRoomResponseV2 = subBuilder;
            break;
          }
          case 8002: {
            global::Alvivik.Ixrera.Gre.External.Messaging.EchoResponse subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.EchoResponse();
            if (messageCase_ == MessageOneofCase.EchoResponse) {
              subBuilder.MergeFrom(EchoResponse);
            }
            input.ReadMessage(subBuilder);
            EchoResponse = subBuilder;
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GreToClientEvent : pb::IMessage<GreToClientEvent>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GreToClientEvent> _parser = new pb::MessageParser<GreToClientEvent>(() => new GreToClientEvent());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GreToClientEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GreToClientEvent() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GreToClientEvent(GreToClientEvent other) : this() {
      greToClientMessages_ = other.greToClientMessages_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GreToClientEvent Clone() {
      return new GreToClientEvent(this);
    }

    /// <summary>Field number for the "greToClientMessages" field.</summary>
    public const int GreToClientMessagesFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage> _repeated_greToClientMessages_codec
        = pb::FieldCodec.ForMessage(10, global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage> greToClientMessages_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage> GreToClientMessages {
      get { return greToClientMessages_; }
    }

    public override bool Equals(object other) {
      return Equals(other as GreToClientEvent);
    }

    public bool Equals(GreToClientEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!greToClientMessages_.Equals(other.greToClientMessages_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= greToClientMessages_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      greToClientMessages_.WriteTo(ref output, _repeated_greToClientMessages_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += greToClientMessages_.CalculateSize(_repeated_greToClientMessages_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GreToClientEvent other) {
      if (other == null) {
        return;
      }
      greToClientMessages_.Add(other.greToClientMessages_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            greToClientMessages_.AddEntriesFrom(ref input, _repeated_greToClientMessages_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class AnyMessage : pb::IMessage<AnyMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<AnyMessage> _parser = new pb::MessageParser<AnyMessage>(() => new AnyMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<AnyMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AnyMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public AnyMessage(AnyMessage other) : this() {
      timestamp_ = other.timestamp_;
      switch (other.MessageCase) {
        case MessageOneofCase.ServerToGREMessage:
          ServerToGREMessage = other.ServerToGREMessage.Clone();
          break;
        case MessageOneofCase.GREToServerMessage:
          GREToServerMessage = other.GREToServerMessage.Clone();
          break;
        case MessageOneofCase.ClientToGREMessage:
          ClientToGREMessage = other.ClientToGREMessage.Clone();
          break;
        case MessageOneofCase.GREToClientMessage:
          GREToClientMessage = other.GREToClientMessage.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public AnyMessage Clone() {
      return new AnyMessage(this);
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 1;
    private long timestamp_;
    public long Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "ServerToGREMessage" field.</summary>
    public const int ServerToGREMessageFieldNumber = 2;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage ServerToGREMessage {
      get { return messageCase_ == MessageOneofCase.ServerToGREMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ServerToGREMessage;
      }
    }

    /// <summary>Field number for the "GREToServerMessage" field.</summary>
    public const int GREToServerMessageFieldNumber = 3;
    public global::Alvivik.Ixrera.Gre.External.Messaging.GREToServerMessage GREToServerMessage {
      get { return messageCase_ == MessageOneofCase.GREToServerMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.GREToServerMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.GREToServerMessage;
      }
    }

    /// <summary>Field number for the "ClientToGREMessage" field.</summary>
    public const int ClientToGREMessageFieldNumber = 4;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage ClientToGREMessage {
      get { return messageCase_ == MessageOneofCase.ClientToGREMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ClientToGREMessage;
      }
    }

    /// <summary>Field number for the "GREToClientMessage" field.</summary>
    public const int GREToClientMessageFieldNumber = 5;
    public global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage GREToClientMessage {
      get { return messageCase_ == MessageOneofCase.GREToClientMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.GREToClientMessage;
      }
    }

    private object message_;
    /// <summary>Enum of possible cases for the "message" oneof.</summary>
    public enum MessageOneofCase {
      None = 0,
      ServerToGREMessage = 2,
      GREToServerMessage = 3,
      ClientToGREMessage = 4,
      GREToClientMessage = 5,
    }
    private MessageOneofCase messageCase_ = MessageOneofCase.None;
    public MessageOneofCase MessageCase {
      get { return messageCase_; }
    }

    public void ClearMessage() {
      messageCase_ = MessageOneofCase.None;
      message_ = null;
    }

    public override bool Equals(object other) {
      return Equals(other as AnyMessage);
    }

    public bool Equals(AnyMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Timestamp != other.Timestamp) return false;
      if (!object.Equals(ServerToGREMessage, other.ServerToGREMessage)) return false;
      if (!object.Equals(GREToServerMessage, other.GREToServerMessage)) return false;
      if (!object.Equals(ClientToGREMessage, other.ClientToGREMessage)) return false;
      if (!object.Equals(GREToClientMessage, other.GREToClientMessage)) return false;
      if (MessageCase != other.MessageCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Timestamp != 0L) hash ^= Timestamp.GetHashCode();
      if (messageCase_ == MessageOneofCase.ServerToGREMessage) hash ^= ServerToGREMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.GREToServerMessage) hash ^= GREToServerMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.ClientToGREMessage) hash ^= ClientToGREMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.GREToClientMessage) hash ^= GREToClientMessage.GetHashCode();
      hash ^= (int) messageCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Timestamp != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Timestamp);
      }
      if (messageCase_ == MessageOneofCase.ServerToGREMessage) {
        output.WriteRawTag(18);
        output.WriteMessage(ServerToGREMessage);
      }
      if (messageCase_ == MessageOneofCase.GREToServerMessage) {
        output.WriteRawTag(26);
        output.WriteMessage(GREToServerMessage);
      }
      if (messageCase_ == MessageOneofCase.ClientToGREMessage) {
        output.WriteRawTag(34);
        output.WriteMessage(ClientToGREMessage);
      }
      if (messageCase_ == MessageOneofCase.GREToClientMessage) {
        output.WriteRawTag(42);
        output.WriteMessage(GREToClientMessage);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Timestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Timestamp);
      }
      if (messageCase_ == MessageOneofCase.ServerToGREMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerToGREMessage);
      }
      if (messageCase_ == MessageOneofCase.GREToServerMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GREToServerMessage);
      }
      if (messageCase_ == MessageOneofCase.ClientToGREMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientToGREMessage);
      }
      if (messageCase_ == MessageOneofCase.GREToClientMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GREToClientMessage);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(AnyMessage other) {
      if (other == null) {
        return;
      }
      if (other.Timestamp != 0L) {
        Timestamp = other.Timestamp;
      }
      switch (other.MessageCase) {
        case MessageOneofCase.ServerToGREMessage:
          if (ServerToGREMessage == null) {
            ServerToGREMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage();
          }
          ServerToGREMessage.MergeFrom(other.ServerToGREMessage);
          break;
        case MessageOneofCase.GREToServerMessage:
          if (GREToServerMessage == null) {
            GREToServerMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.GREToServerMessage();
          }
          GREToServerMessage.MergeFrom(other.GREToServerMessage);
          break;
        case MessageOneofCase.ClientToGREMessage:
          if (ClientToGREMessage == null) {
            ClientToGREMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage();
          }
          ClientToGREMessage.MergeFrom(other.ClientToGREMessage);
          break;
        case MessageOneofCase.GREToClientMessage:
          if (GREToClientMessage == null) {
            GREToClientMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage();
          }
          GREToClientMessage.MergeFrom(other.GREToClientMessage);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Timestamp = input.ReadInt64();
            break;
          }
          case 18: {
            global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage();
            if (messageCase_ == MessageOneofCase.ServerToGREMessage) {
              subBuilder.MergeFrom(ServerToGREMessage);
            }
            input.ReadMessage(subBuilder);
            ServerToGREMessage = subBuilder;
            break;
          }
          case 26: {
            global::Alvivik.Ixrera.Gre.External.Messaging.GREToServerMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.GREToServerMessage();
            if (messageCase_ == MessageOneofCase.GREToServerMessage) {
              subBuilder.MergeFrom(GREToServerMessage);
            }
            input.ReadMessage(subBuilder);
            GREToServerMessage = subBuilder;
            break;
          }
          case 34: {
            global::Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage();
            if (messageCase_ == MessageOneofCase.ClientToGREMessage) {
              subBuilder.MergeFrom(ClientToGREMessage);
            }
            input.ReadMessage(subBuilder);
            ClientToGREMessage = subBuilder;
            break;
          }
          case 42: {
            global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage();
            if (messageCase_ == MessageOneofCase.GREToClientMessage) {
              subBuilder.MergeFrom(GREToClientMessage);
            }
            input.ReadMessage(subBuilder);
            GREToClientMessage = subBuilder;
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class AnyToGREMessage : pb::IMessage<AnyToGREMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<AnyToGREMessage> _parser = new pb::MessageParser<AnyToGREMessage>(() => new AnyToGREMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<AnyToGREMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AnyToGREMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public AnyToGREMessage(AnyToGREMessage other) : this() {
      timestamp_ = other.timestamp_;
      switch (other.MessageCase) {
        case MessageOneofCase.ServerToGREMessage:
          ServerToGREMessage = other.ServerToGREMessage.Clone();
          break;
        case MessageOneofCase.ClientToGREMessage:
          ClientToGREMessage = other.ClientToGREMessage.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public AnyToGREMessage Clone() {
      return new AnyToGREMessage(this);
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 1;
    private long timestamp_;
    public long Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "ServerToGREMessage" field.</summary>
    public const int ServerToGREMessageFieldNumber = 2;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage ServerToGREMessage {
      get { return messageCase_ == MessageOneofCase.ServerToGREMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ServerToGREMessage;
      }
    }

    /// <summary>Field number for the "ClientToGREMessage" field.</summary>
    public const int ClientToGREMessageFieldNumber = 3;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage ClientToGREMessage {
      get { return messageCase_ == MessageOneofCase.ClientToGREMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ClientToGREMessage;
      }
    }

    private object message_;
    /// <summary>Enum of possible cases for the "message" oneof.</summary>
    public enum MessageOneofCase {
      None = 0,
      ServerToGREMessage = 2,
      ClientToGREMessage = 3,
    }
    private MessageOneofCase messageCase_ = MessageOneofCase.None;
    public MessageOneofCase MessageCase {
      get { return messageCase_; }
    }

    public void ClearMessage() {
      messageCase_ = MessageOneofCase.None;
      message_ = null;
    }

    public override bool Equals(object other) {
      return Equals(other as AnyToGREMessage);
    }

    public bool Equals(AnyToGREMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Timestamp != other.Timestamp) return false;
      if (!object.Equals(ServerToGREMessage, other.ServerToGREMessage)) return false;
      if (!object.Equals(ClientToGREMessage, other.ClientToGREMessage)) return false;
      if (MessageCase != other.MessageCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Timestamp != 0L) hash ^= Timestamp.GetHashCode();
      if (messageCase_ == MessageOneofCase.ServerToGREMessage) hash ^= ServerToGREMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.ClientToGREMessage) hash ^= ClientToGREMessage.GetHashCode();
      hash ^= (int) messageCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Timestamp != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Timestamp);
      }
      if (messageCase_ == MessageOneofCase.ServerToGREMessage) {
        output.WriteRawTag(18);
        output.WriteMessage(ServerToGREMessage);
      }
      if (messageCase_ == MessageOneofCase.ClientToGREMessage) {
        output.WriteRawTag(26);
        output.WriteMessage(ClientToGREMessage);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Timestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Timestamp);
      }
      if (messageCase_ == MessageOneofCase.ServerToGREMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerToGREMessage);
      }
      if (messageCase_ == MessageOneofCase.ClientToGREMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientToGREMessage);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(AnyToGREMessage other) {
      if (other == null) {
        return;
      }
      if (other.Timestamp != 0L) {
        Timestamp = other.Timestamp;
      }
      switch (other.MessageCase) {
        case MessageOneofCase.ServerToGREMessage:
          if (ServerToGREMessage == null) {
            ServerToGREMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage();
          }
          ServerToGREMessage.MergeFrom(other.ServerToGREMessage);
          break;
        case MessageOneofCase.ClientToGREMessage:
          if (ClientToGREMessage == null) {
            ClientToGREMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage();
          }
          ClientToGREMessage.MergeFrom(other.ClientToGREMessage);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Timestamp = input.ReadInt64();
            break;
          }
          case 18: {
            global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage();
            if (messageCase_ == MessageOneofCase.ServerToGREMessage) {
              subBuilder.MergeFrom(ServerToGREMessage);
            }
            input.ReadMessage(subBuilder);
            ServerToGREMessage = subBuilder;
            break;
          }
          case 26: {
            global::Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage();
            if (messageCase_ == MessageOneofCase.ClientToGREMessage) {
              subBuilder.MergeFrom(ClientToGREMessage);
            }
            input.ReadMessage(subBuilder);
            ClientToGREMessage = subBuilder;
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GREToAnyMessage : pb::IMessage<GREToAnyMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREToAnyMessage> _parser = new pb::MessageParser<GREToAnyMessage>(() => new GREToAnyMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREToAnyMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREToAnyMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREToAnyMessage(GREToAnyMessage other) : this() {
      timestamp_ = other.timestamp_;
      switch (other.MessageCase) {
        case MessageOneofCase.GREToServerMessage:
          GREToServerMessage = other.GREToServerMessage.Clone();
          break;
        case MessageOneofCase.GREToClientMessage:
          GREToClientMessage = other.GREToClientMessage.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREToAnyMessage Clone() {
      return new GREToAnyMessage(this);
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 1;
    private long timestamp_;
    public long Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "GREToServerMessage" field.</summary>
    public const int GREToServerMessageFieldNumber = 2;
    public global::Alvivik.Ixrera.Gre.External.Messaging.GREToServerMessage GREToServerMessage {
      get { return messageCase_ == MessageOneofCase.GREToServerMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.GREToServerMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.GREToServerMessage;
      }
    }

    /// <summary>Field number for the "GREToClientMessage" field.</summary>
    public const int GREToClientMessageFieldNumber = 3;
    public global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage GREToClientMessage {
      get { return messageCase_ == MessageOneofCase.GREToClientMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.GREToClientMessage;
      }
    }

    private object message_;
    /// <summary>Enum of possible cases for the "message" oneof.</summary>
    public enum MessageOneofCase {
      None = 0,
      GREToServerMessage = 2,
      GREToClientMessage = 3,
    }
    private MessageOneofCase messageCase_ = MessageOneofCase.None;
    public MessageOneofCase MessageCase {
      get { return messageCase_; }
    }

    public void ClearMessage() {
      messageCase_ = MessageOneofCase.None;
      message_ = null;
    }

    public override bool Equals(object other) {
      return Equals(other as GREToAnyMessage);
    }

    public bool Equals(GREToAnyMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Timestamp != other.Timestamp) return false;
      if (!object.Equals(GREToServerMessage, other.GREToServerMessage)) return false;
      if (!object.Equals(GREToClientMessage, other.GREToClientMessage)) return false;
      if (MessageCase != other.MessageCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Timestamp != 0L) hash ^= Timestamp.GetHashCode();
      if (messageCase_ == MessageOneofCase.GREToServerMessage) hash ^= GREToServerMessage.GetHashCode();
      if (messageCase_ == MessageOneofCase.GREToClientMessage) hash ^= GREToClientMessage.GetHashCode();
      hash ^= (int) messageCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Timestamp != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Timestamp);
      }
      if (messageCase_ == MessageOneofCase.GREToServerMessage) {
        output.WriteRawTag(18);
        output.WriteMessage(GREToServerMessage);
      }
      if (messageCase_ == MessageOneofCase.GREToClientMessage) {
        output.WriteRawTag(26);
        output.WriteMessage(GREToClientMessage);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Timestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Timestamp);
      }
      if (messageCase_ == MessageOneofCase.GREToServerMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GREToServerMessage);
      }
      if (messageCase_ == MessageOneofCase.GREToClientMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GREToClientMessage);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GREToAnyMessage other) {
      if (other == null) {
        return;
      }
      if (other.Timestamp != 0L) {
        Timestamp = other.Timestamp;
      }
      switch (other.MessageCase) {
        case MessageOneofCase.GREToServerMessage:
          if (GREToServerMessage == null) {
            GREToServerMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.GREToServerMessage();
          }
          GREToServerMessage.MergeFrom(other.GREToServerMessage);
          break;
        case MessageOneofCase.GREToClientMessage:
          if (GREToClientMessage == null) {
            GREToClientMessage = new global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage();
          }
          GREToClientMessage.MergeFrom(other.GREToClientMessage);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Timestamp = input.ReadInt64();
            break;
          }
          case 18: {
            global::Alvivik.Ixrera.Gre.External.Messaging.GREToServerMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.GREToServerMessage();
            if (messageCase_ == MessageOneofCase.GREToServerMessage) {
              subBuilder.MergeFrom(GREToServerMessage);
            }
            input.ReadMessage(subBuilder);
            GREToServerMessage = subBuilder;
            break;
          }
          case 26: {
            global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage subBuilder = new global::Alvivik.Ixrera.Gre.External.Messaging.GREToClientMessage();
            if (messageCase_ == MessageOneofCase.GREToClientMessage) {
              subBuilder.MergeFrom(GREToClientMessage);
            }
            input.ReadMessage(subBuilder);
            GREToClientMessage = subBuilder;
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class FinalMatchResult : pb::IMessage<FinalMatchResult>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<FinalMatchResult> _parser = new pb::MessageParser<FinalMatchResult>(() => new FinalMatchResult());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<FinalMatchResult> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FinalMatchResult() {
      OnConstruction();
    }

    partial void OnConstruction();

    public FinalMatchResult(FinalMatchResult other) : this() {
      matchId_ = other.matchId_;
      matchForceResult_ = other.matchForceResult_ != null ? other.matchForceResult_.Clone() : null;
      matchCompletedReason_ = other.matchCompletedReason_;
      resultList_ = other.resultList_.Clone();
      errorMessage_ = other.errorMessage_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public FinalMatchResult Clone() {
      return new FinalMatchResult(this);
    }

    /// <summary>Field number for the "matchId" field.</summary>
    public const int MatchIdFieldNumber = 1;
    private string matchId_ = "";
    public string MatchId {
      get { return matchId_; }
      set {
        matchId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "matchForceResult" field.</summary>
    public const int MatchForceResultFieldNumber = 2;
    private global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec matchForceResult_;
    [global::System.ObsoleteAttribute]
    public global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec MatchForceResult {
      get { return matchForceResult_; }
      set {
        matchForceResult_ = value;
      }
    }

    /// <summary>Field number for the "matchCompletedReason" field.</summary>
    public const int MatchCompletedReasonFieldNumber = 3;
    private global::Alvivik.Ixrera.Gre.External.Messaging.MatchCompletedReasonType matchCompletedReason_ = global::Alvivik.Ixrera.Gre.External.Messaging.MatchCompletedReasonType.Invalid;
    public global::Alvivik.Ixrera.Gre.External.Messaging.MatchCompletedReasonType MatchCompletedReason {
      get { return matchCompletedReason_; }
      set {
        matchCompletedReason_ = value;
      }
    }

    /// <summary>Field number for the "resultList" field.</summary>
    public const int ResultListFieldNumber = 5;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec> _repeated_resultList_codec
        = pb::FieldCodec.ForMessage(42, global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec> resultList_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec> ResultList {
      get { return resultList_; }
    }

    /// <summary>Field number for the "errorMessage" field.</summary>
    public const int ErrorMessageFieldNumber = 10;
    private string errorMessage_ = "";
    public string ErrorMessage {
      get { return errorMessage_; }
      set {
        errorMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as FinalMatchResult);
    }

    public bool Equals(FinalMatchResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MatchId != other.MatchId) return false;
      if (!object.Equals(MatchForceResult, other.MatchForceResult)) return false;
      if (MatchCompletedReason != other.MatchCompletedReason) return false;
      if(!resultList_.Equals(other.resultList_)) return false;
      if (ErrorMessage != other.ErrorMessage) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MatchId.Length != 0) hash ^= MatchId.GetHashCode();
      if (matchForceResult_ != null) hash ^= MatchForceResult.GetHashCode();
      if (MatchCompletedReason != global::Alvivik.Ixrera.Gre.External.Messaging.MatchCompletedReasonType.Invalid) hash ^= MatchCompletedReason.GetHashCode();
      hash ^= resultList_.GetHashCode();
      if (ErrorMessage.Length != 0) hash ^= ErrorMessage.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (MatchId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(MatchId);
      }
      if (matchForceResult_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(MatchForceResult);
      }
      if (MatchCompletedReason != global::Alvivik.Ixrera.Gre.External.Messaging.MatchCompletedReasonType.Invalid) {
        output.WriteRawTag(24);
        output.WriteEnum((int) MatchCompletedReason);
      }
      resultList_.WriteTo(ref output, _repeated_resultList_codec);
      if (ErrorMessage.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ErrorMessage);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MatchId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MatchId);
      }
      if (matchForceResult_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MatchForceResult);
      }
      if (MatchCompletedReason != global::Alvivik.Ixrera.Gre.External.Messaging.MatchCompletedReasonType.Invalid) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MatchCompletedReason);
      }
      size += resultList_.CalculateSize(_repeated_resultList_codec);
      if (ErrorMessage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorMessage);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(FinalMatchResult other) {
      if (other == null) {
        return;
      }
      if (other.MatchId.Length != 0) {
        MatchId = other.MatchId;
      }
      if (other.matchForceResult_ != null) {
        if (matchForceResult_ == null) {
          MatchForceResult = new global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec();
        }
        MatchForceResult.MergeFrom(other.MatchForceResult);
      }
      if (other.MatchCompletedReason != global::Alvivik.Ixrera.Gre.External.Messaging.MatchCompletedReasonType.Invalid) {
        MatchCompletedReason = other.MatchCompletedReason;
      }
      resultList_.Add(other.resultList_);
      if (other.ErrorMessage.Length != 0) {
        ErrorMessage = other.ErrorMessage;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            MatchId = input.ReadString();
            break;
          }
          case 18: {
            if (matchForceResult_ == null) {
              MatchForceResult = new global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec();
            }
            input.ReadMessage(MatchForceResult);
            break;
          }
          case 24: {
            MatchCompletedReason = (global::Alvivik.Ixrera.Gre.External.Messaging.MatchCompletedReasonType) input.ReadEnum();
            break;
          }
          case 42: {
            resultList_.AddEntriesFrom(ref input, _repeated_resultList_codec);
            break;
          }
          case 82: {
            ErrorMessage = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MatchGameRoomConfig : pb::IMessage<MatchGameRoomConfig>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<MatchGameRoomConfig> _parser = new pb::MessageParser<MatchGameRoomConfig>(() => new MatchGameRoomConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MatchGameRoomConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchGameRoomConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public MatchGameRoomConfig(MatchGameRoomConfig other) : this() {
      eventId_ = other.eventId_;
      reservedPlayers_ = other.reservedPlayers_.Clone();
      matchId_ = other.matchId_;
      matchConfig_ = other.matchConfig_ != null ? other.matchConfig_.Clone() : null;
      greConfig_ = other.greConfig_ != null ? other.greConfig_.Clone() : null;
      checkpoint_ = other.checkpoint_ != null ? other.checkpoint_.Clone() : null;
      isVisible_ = other.isVisible_;
      isDebug_ = other.isDebug_;
      greHostLoggerLevel_ = other.greHostLoggerLevel_;
      joinRoomTimeoutSecs_ = other.joinRoomTimeoutSecs_;
      playerDisconnectTimeoutSecs_ = other.playerDisconnectTimeoutSecs_;
      serviceMetadata_ = other.serviceMetadata_.Clone();
      clientMetadata_ = other.clientMetadata_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MatchGameRoomConfig Clone() {
      return new MatchGameRoomConfig(this);
    }

    /// <summary>Field number for the "eventId" field.</summary>
    public const int EventIdFieldNumber = 2;
    private string eventId_ = "";
    [global::System.ObsoleteAttribute]
    public string EventId {
      get { return eventId_; }
      set {
        eventId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "reservedPlayers" field.</summary>
    public const int ReservedPlayersFieldNumber = 8;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomPlayerInfo> _repeated_reservedPlayers_codec
        = pb::FieldCodec.ForMessage(66, global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomPlayerInfo.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomPlayerInfo> reservedPlayers_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomPlayerInfo>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomPlayerInfo> ReservedPlayers {
      get { return reservedPlayers_; }
    }

    /// <summary>Field number for the "matchId" field.</summary>
    public const int MatchIdFieldNumber = 11;
    private string matchId_ = "";
    public string MatchId {
      get { return matchId_; }
      set {
        matchId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "matchConfig" field.</summary>
    public const int MatchConfigFieldNumber = 12;
    private global::Alvivik.Ixrera.Gre.External.Messaging.MatchConfig matchConfig_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.MatchConfig MatchConfig {
      get { return matchConfig_; }
      set {
        matchConfig_ = value;
      }
    }

    /// <summary>Field number for the "greConfig" field.</summary>
    public const int GreConfigFieldNumber = 13;
    private global::Alvivik.Ixrera.Gre.External.Messaging.GREConfiguration greConfig_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.GREConfiguration GreConfig {
      get { return greConfig_; }
      set {
        greConfig_ = value;
      }
    }

    /// <summary>Field number for the "checkpoint" field.</summary>
    public const int CheckpointFieldNumber = 14;
    private global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState checkpoint_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState Checkpoint {
      get { return checkpoint_; }
      set {
        checkpoint_ = value;
      }
    }

    /// <summary>Field number for the "isVisible" field.</summary>
    public const int IsVisibleFieldNumber = 20;
    private bool isVisible_;
    [global::System.ObsoleteAttribute]
    public bool IsVisible {
      get { return isVisible_; }
      set {
        isVisible_ = value;
      }
    }

    /// <summary>Field number for the "isDebug" field.</summary>
    public const int IsDebugFieldNumber = 21;
    private bool isDebug_;
    public bool IsDebug {
      get { return isDebug_; }
      set {
        isDebug_ = value;
      }
    }

    /// <summary>Field number for the "greHostLoggerLevel" field.</summary>
    public const int GreHostLoggerLevelFieldNumber = 31;
    private string greHostLoggerLevel_ = "";
    [global::System.ObsoleteAttribute]
    public string GreHostLoggerLevel {
      get { return greHostLoggerLevel_; }
      set {
        greHostLoggerLevel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "joinRoomTimeoutSecs" field.</summary>
    public const int JoinRoomTimeoutSecsFieldNumber = 35;
    private int joinRoomTimeoutSecs_;
    [global::System.ObsoleteAttribute]
    public int JoinRoomTimeoutSecs {
      get { return joinRoomTimeoutSecs_; }
      set {
        joinRoomTimeoutSecs_ = value;
      }
    }

    /// <summary>Field number for the "playerDisconnectTimeoutSecs" field.</summary>
    public const int PlayerDisconnectTimeoutSecsFieldNumber = 36;
    private int playerDisconnectTimeoutSecs_;
    [global::System.ObsoleteAttribute]
    public int PlayerDisconnectTimeoutSecs {
      get { return playerDisconnectTimeoutSecs_; }
      set {
        playerDisconnectTimeoutSecs_ = value;
      }
    }

    /// <summary>Field number for the "serviceMetadata" field.</summary>
    public const int ServiceMetadataFieldNumber = 37;
    private static readonly pbc::MapField<string, string>.Codec _map_serviceMetadata_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 298);
    private readonly pbc::MapField<string, string> serviceMetadata_ = new pbc::MapField<string, string>();
    public pbc::MapField<string, string> ServiceMetadata {
      get { return serviceMetadata_; }
    }

    /// <summary>Field number for the "clientMetadata" field.</summary>
    public const int ClientMetadataFieldNumber = 38;
    private static readonly pbc::MapField<string, string>.Codec _map_clientMetadata_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 306);
    private readonly pbc::MapField<string, string> clientMetadata_ = new pbc::MapField<string, string>();
    public pbc::MapField<string, string> ClientMetadata {
      get { return clientMetadata_; }
    }

    public override bool Equals(object other) {
      return Equals(other as MatchGameRoomConfig);
    }

    public bool Equals(MatchGameRoomConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EventId != other.EventId) return false;
      if(!reservedPlayers_.Equals(other.reservedPlayers_)) return false;
      if (MatchId != other.MatchId) return false;
      if (!object.Equals(MatchConfig, other.MatchConfig)) return false;
      if (!object.Equals(GreConfig, other.GreConfig)) return false;
      if (!object.Equals(Checkpoint, other.Checkpoint)) return false;
      if (IsVisible != other.IsVisible) return false;
      if (IsDebug != other.IsDebug) return false;
      if (GreHostLoggerLevel != other.GreHostLoggerLevel) return false;
      if (JoinRoomTimeoutSecs != other.JoinRoomTimeoutSecs) return false;
      if (PlayerDisconnectTimeoutSecs != other.PlayerDisconnectTimeoutSecs) return false;
      if (!ServiceMetadata.Equals(other.ServiceMetadata)) return false;
      if (!ClientMetadata.Equals(other.ClientMetadata)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (EventId.Length != 0) hash ^= EventId.GetHashCode();
      hash ^= reservedPlayers_.GetHashCode();
      if (MatchId.Length != 0) hash ^= MatchId.GetHashCode();
      if (matchConfig_ != null) hash ^= MatchConfig.GetHashCode();
      if (greConfig_ != null) hash ^= GreConfig.GetHashCode();
      if (checkpoint_ != null) hash ^= Checkpoint.GetHashCode();
      if (IsVisible != false) hash ^= IsVisible.GetHashCode();
      if (IsDebug != false) hash ^= IsDebug.GetHashCode();
      if (GreHostLoggerLevel.Length != 0) hash ^= GreHostLoggerLevel.GetHashCode();
      if (JoinRoomTimeoutSecs != 0) hash ^= JoinRoomTimeoutSecs.GetHashCode();
      if (PlayerDisconnectTimeoutSecs != 0) hash ^= PlayerDisconnectTimeoutSecs.GetHashCode();
      hash ^= ServiceMetadata.GetHashCode();
      hash ^= ClientMetadata.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (EventId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(EventId);
      }
      reservedPlayers_.WriteTo(ref output, _repeated_reservedPlayers_codec);
      if (MatchId.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(MatchId);
      }
      if (matchConfig_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(MatchConfig);
      }
      if (greConfig_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(GreConfig);
      }
      if (checkpoint_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(Checkpoint);
      }
      if (IsVisible != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(IsVisible);
      }
      if (IsDebug != false) {
        output.WriteRawTag(168, 1);
        output.WriteBool(IsDebug);
      }
      if (GreHostLoggerLevel.Length != 0) {
        output.WriteRawTag(250, 1);
        output.WriteString(GreHostLoggerLevel);
      }
      if (JoinRoomTimeoutSecs != 0) {
        output.WriteRawTag(152, 2);
        output.WriteInt32(JoinRoomTimeoutSecs);
      }
      if (PlayerDisconnectTimeoutSecs != 0) {
        output.WriteRawTag(160, 2);
        output.WriteInt32(PlayerDisconnectTimeoutSecs);
      }
      serviceMetadata_.WriteTo(ref output, _map_serviceMetadata_codec);
      clientMetadata_.WriteTo(ref output, _map_clientMetadata_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (EventId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EventId);
      }
      size += reservedPlayers_.CalculateSize(_repeated_reservedPlayers_codec);
      if (MatchId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MatchId);
      }
      if (matchConfig_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MatchConfig);
      }
      if (greConfig_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GreConfig);
      }
      if (checkpoint_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Checkpoint);
      }
      if (IsVisible != false) {
        size += 2 + 1;
      }
      if (IsDebug != false) {
        size += 2 + 1;
      }
      if (GreHostLoggerLevel.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GreHostLoggerLevel);
      }
      if (JoinRoomTimeoutSecs != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(JoinRoomTimeoutSecs);
      }
      if (PlayerDisconnectTimeoutSecs != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PlayerDisconnectTimeoutSecs);
      }
      size += serviceMetadata_.CalculateSize(_map_serviceMetadata_codec);
      size += clientMetadata_.CalculateSize(_map_clientMetadata_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MatchGameRoomConfig other) {
      if (other == null) {
        return;
      }
      if (other.EventId.Length != 0) {
        EventId = other.EventId;
      }
      reservedPlayers_.Add(other.reservedPlayers_);
      if (other.MatchId.Length != 0) {
        MatchId = other.MatchId;
      }
      if (other.matchConfig_ != null) {
        if (matchConfig_ == null) {
          MatchConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchConfig();
        }
        MatchConfig.MergeFrom(other.MatchConfig);
      }
      if (other.greConfig_ != null) {
        if (greConfig_ == null) {
          GreConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.GREConfiguration();
        }
        GreConfig.MergeFrom(other.GreConfig);
      }
      if (other.checkpoint_ != null) {
        if (checkpoint_ == null) {
          Checkpoint = new global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState();
        }
        Checkpoint.MergeFrom(other.Checkpoint);
      }
      if (other.IsVisible != false) {
        IsVisible = other.IsVisible;
      }
      if (other.IsDebug != false) {
        IsDebug = other.IsDebug;
      }
      if (other.GreHostLoggerLevel.Length != 0) {
        GreHostLoggerLevel = other.GreHostLoggerLevel;
      }
      if (other.JoinRoomTimeoutSecs != 0) {
        JoinRoomTimeoutSecs = other.JoinRoomTimeoutSecs;
      }
      if (other.PlayerDisconnectTimeoutSecs != 0) {
        PlayerDisconnectTimeoutSecs = other.PlayerDisconnectTimeoutSecs;
      }
      serviceMetadata_.MergeFrom(other.serviceMetadata_);
      clientMetadata_.MergeFrom(other.clientMetadata_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 18: {
            EventId = input.ReadString();
            break;
          }
          case 66: {
            reservedPlayers_.AddEntriesFrom(ref input, _repeated_reservedPlayers_codec);
            break;
          }
          case 90: {
            MatchId = input.ReadString();
            break;
          }
          case 98: {
            if (matchConfig_ == null) {
              MatchConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchConfig();
            }
            input.ReadMessage(MatchConfig);
            break;
          }
          case 106: {
            if (greConfig_ == null) {
              GreConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.GREConfiguration();
            }
            input.ReadMessage(GreConfig);
            break;
          }
          case 114: {
            if (checkpoint_ == null) {
              Checkpoint = new global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState();
            }
            input.ReadMessage(Checkpoint);
            break;
          }
          case 160: {
            IsVisible = input.ReadBool();
            break;
          }
          case 168: {
            IsDebug = input.ReadBool();
            break;
          }
          case 250: {
            GreHostLoggerLevel = input.ReadString();
            break;
          }
          case 280: {
            JoinRoomTimeoutSecs = input.ReadInt32();
            break;
          }
          case 288: {
            PlayerDisconnectTimeoutSecs = input.ReadInt32();
            break;
          }
          case 298: {
            serviceMetadata_.AddEntriesFrom(ref input, _map_serviceMetadata_codec);
            break;
          }
          case 306: {
            clientMetadata_.AddEntriesFrom(ref input, _map_clientMetadata_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MatchGameRoomPlayerInfo : pb::IMessage<MatchGameRoomPlayerInfo>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<MatchGameRoomPlayerInfo> _parser = new pb::MessageParser<MatchGameRoomPlayerInfo>(() => new MatchGameRoomPlayerInfo());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MatchGameRoomPlayerInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchGameRoomPlayerInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    public MatchGameRoomPlayerInfo(MatchGameRoomPlayerInfo other) : this() {
      userId_ = other.userId_;
      playerName_ = other.playerName_;
      systemSeatId_ = other.systemSeatId_;
      teamId_ = other.teamId_;
      connectionInfo_ = other.connectionInfo_ != null ? other.connectionInfo_.Clone() : null;
      courseId_ = other.courseId_;
      deckId_ = other.deckId_;
      sessionId_ = other.sessionId_;
      isAlvivik_ = other.isAlvivik_;
      platformId_ = other.platformId_;
      isBotPlayer_ = other.isBotPlayer_;
      eventId_ = other.eventId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MatchGameRoomPlayerInfo Clone() {
      return new MatchGameRoomPlayerInfo(this);
    }

    /// <summary>Field number for the "userId" field.</summary>
    public const int UserIdFieldNumber = 1;
    private string userId_ = "";
    public string UserId {
      get { return userId_; }
      set {
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "playerName" field.</summary>
    public const int PlayerNameFieldNumber = 2;
    private string playerName_ = "";
    public string PlayerName {
      get { return playerName_; }
      set {
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "systemSeatId" field.</summary>
    public const int SystemSeatIdFieldNumber = 3;
    private int systemSeatId_;
    public int SystemSeatId {
      get { return systemSeatId_; }
      set {
        systemSeatId_ = value;
      }
    }

    /// <summary>Field number for the "teamId" field.</summary>
    public const int TeamIdFieldNumber = 4;
    private int teamId_;
    public int TeamId {
      get { return teamId_; }
      set {
        teamId_ = value;
      }
    }

    /// <summary>Field number for the "connectionInfo" field.</summary>
    public const int ConnectionInfoFieldNumber = 5;
    private global::Alvivik.Ixrera.Gre.External.Messaging.UserConnectionInfo connectionInfo_;
    [global::System.ObsoleteAttribute]
    public global::Alvivik.Ixrera.Gre.External.Messaging.UserConnectionInfo ConnectionInfo {
      get { return connectionInfo_; }
      set {
        connectionInfo_ = value;
      }
    }

    /// <summary>Field number for the "courseId" field.</summary>
    public const int CourseIdFieldNumber = 10;
    private string courseId_ = "";
    public string CourseId {
      get { return courseId_; }
      set {
        courseId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "deckId" field.</summary>
    public const int DeckIdFieldNumber = 11;
    private string deckId_ = "";
    public string DeckId {
      get { return deckId_; }
      set {
        deckId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sessionId" field.</summary>
    public const int SessionIdFieldNumber = 13;
    private string sessionId_ = "";
    public string SessionId {
      get { return sessionId_; }
      set {
        sessionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isAlvivik" field.</summary>
    public const int IsAlvivikFieldNumber = 14;
    private bool isAlvivik_;
    public bool IsAlvivik {
      get { return isAlvivik_; }
      set {
        isAlvivik_ = value;
      }
    }

    /// <summary>Field number for the "platformId" field.</summary>
    public const int PlatformIdFieldNumber = 15;
    private string platformId_ = "";
    public string PlatformId {
      get { return platformId_; }
      set {
        platformId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isBotPlayer" field.</summary>
    public const int IsBotPlayerFieldNumber = 16;
    private bool isBotPlayer_;
    public bool IsBotPlayer {
      get { return isBotPlayer_; }
      set {
        isBotPlayer_ = value;
      }
    }

    /// <summary>Field number for the "eventId" field.</summary>
    public const int EventIdFieldNumber = 17;
    private string eventId_ = "";
    public string EventId {
      get { return eventId_; }
      set {
        eventId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MatchGameRoomPlayerInfo);
    }

    public bool Equals(MatchGameRoomPlayerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (PlayerName != other.PlayerName) return false;
      if (SystemSeatId != other.SystemSeatId) return false;
      if (TeamId != other.TeamId) return false;
      if (!object.Equals(ConnectionInfo, other.ConnectionInfo)) return false;
      if (CourseId != other.CourseId) return false;
      if (DeckId != other.DeckId) return false;
      if (SessionId != other.SessionId) return false;
      if (IsAlvivik != other.IsAlvivik) return false;
      if (PlatformId != other.PlatformId) return false;
      if (IsBotPlayer != other.IsBotPlayer) return false;
      if (EventId != other.EventId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (UserId.Length != 0) hash ^= UserId.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (SystemSeatId != 0) hash ^= SystemSeatId.GetHashCode();
      if (TeamId != 0) hash ^= TeamId.GetHashCode();
      if (connectionInfo_ != null) hash ^= ConnectionInfo.GetHashCode();
      if (CourseId.Length != 0) hash ^= CourseId.GetHashCode();
      if (DeckId.Length != 0) hash ^= DeckId.GetHashCode();
      if (SessionId.Length != 0) hash ^= SessionId.GetHashCode();
      if (IsAlvivik != false) hash ^= IsAlvivik.GetHashCode();
      if (PlatformId.Length != 0) hash ^= PlatformId.GetHashCode();
      if (IsBotPlayer != false) hash ^= IsBotPlayer.GetHashCode();
      if (EventId.Length != 0) hash ^= EventId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (UserId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(UserId);
      }
      if (PlayerName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PlayerName);
      }
      if (SystemSeatId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SystemSeatId);
      }
      if (TeamId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TeamId);
      }
      if (connectionInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ConnectionInfo);
      }
      if (CourseId.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(CourseId);
      }
      if (DeckId.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(DeckId);
      }
      if (SessionId.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(SessionId);
      }
      if (IsAlvivik != false) {
        output.WriteRawTag(112);
        output.WriteBool(IsAlvivik);
      }
      if (PlatformId.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(PlatformId);
      }
      if (IsBotPlayer != false) {
        output.WriteRawTag(128, 1);
        output.WriteBool(IsBotPlayer);
      }
      if (EventId.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(EventId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (UserId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (SystemSeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SystemSeatId);
      }
      if (TeamId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamId);
      }
      if (connectionInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConnectionInfo);
      }
      if (CourseId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CourseId);
      }
      if (DeckId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeckId);
      }
      if (SessionId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SessionId);
      }
      if (IsAlvivik != false) {
        size += 1 + 1;
      }
      if (PlatformId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlatformId);
      }
      if (IsBotPlayer != false) {
        size += 2 + 1;
      }
      if (EventId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EventId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MatchGameRoomPlayerInfo other) {
      if (other == null) {
        return;
      }
      if (other.UserId.Length != 0) {
        UserId = other.UserId;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.SystemSeatId != 0) {
        SystemSeatId = other.SystemSeatId;
      }
      if (other.TeamId != 0) {
        TeamId = other.TeamId;
      }
      if (other.connectionInfo_ != null) {
        if (connectionInfo_ == null) {
          ConnectionInfo = new global::Alvivik.Ixrera.Gre.External.Messaging.UserConnectionInfo();
        }
        ConnectionInfo.MergeFrom(other.ConnectionInfo);
      }
      if (other.CourseId.Length != 0) {
        CourseId = other.CourseId;
      }
      if (other.DeckId.Length != 0) {
        DeckId = other.DeckId;
      }
      if (other.SessionId.Length != 0) {
        SessionId = other.SessionId;
      }
      if (other.IsAlvivik != false) {
        IsAlvivik = other.IsAlvivik;
      }
      if (other.PlatformId.Length != 0) {
        PlatformId = other.PlatformId;
      }
      if (other.IsBotPlayer != false) {
        IsBotPlayer = other.IsBotPlayer;
      }
      if (other.EventId.Length != 0) {
        EventId = other.EventId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            UserId = input.ReadString();
            break;
          }
          case 18: {
            PlayerName = input.ReadString();
            break;
          }
          case 24: {
            SystemSeatId = input.ReadInt32();
            break;
          }
          case 32: {
            TeamId = input.ReadInt32();
            break;
          }
          case 42: {
            if (connectionInfo_ == null) {
              ConnectionInfo = new global::Alvivik.Ixrera.Gre.External.Messaging.UserConnectionInfo();
            }
            input.ReadMessage(ConnectionInfo);
            break;
          }
          case 82: {
            CourseId = input.ReadString();
            break;
          }
          case 90: {
            DeckId = input.ReadString();
            break;
          }
          case 106: {
            SessionId = input.ReadString();
            break;
          }
          case 112: {
            IsAlvivik = input.ReadBool();
            break;
          }
          case 122: {
            PlatformId = input.ReadString();
            break;
          }
          case 128: {
            IsBotPlayer = input.ReadBool();
            break;
          }
          case 138: {
            EventId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PlayerMetricKeyValuePair : pb::IMessage<PlayerMetricKeyValuePair>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PlayerMetricKeyValuePair> _parser = new pb::MessageParser<PlayerMetricKeyValuePair>(() => new PlayerMetricKeyValuePair());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<PlayerMetricKeyValuePair> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlayerMetricKeyValuePair() {
      OnConstruction();
    }

    partial void OnConstruction();

    public PlayerMetricKeyValuePair(PlayerMetricKeyValuePair other) : this() {
      key_ = other.key_;
      value_ = other.value_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public PlayerMetricKeyValuePair Clone() {
      return new PlayerMetricKeyValuePair(this);
    }

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;
    private string key_ = "";
    public string Key {
      get { return key_; }
      set {
        key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;
    private int value_;
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PlayerMetricKeyValuePair);
    }

    public bool Equals(PlayerMetricKeyValuePair other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Key != other.Key) return false;
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Key.Length != 0) hash ^= Key.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Key.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Key);
      }
      if (Value != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Key.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(PlayerMetricKeyValuePair other) {
      if (other == null) {
        return;
      }
      if (other.Key.Length != 0) {
        Key = other.Key;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Key = input.ReadString();
            break;
          }
          case 16: {
            Value = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MatchPlayerMetrics : pb::IMessage<MatchPlayerMetrics>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<MatchPlayerMetrics> _parser = new pb::MessageParser<MatchPlayerMetrics>(() => new MatchPlayerMetrics());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MatchPlayerMetrics> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchPlayerMetrics() {
      OnConstruction();
    }

    partial void OnConstruction();

    public MatchPlayerMetrics(MatchPlayerMetrics other) : this() {
      userId_ = other.userId_;
      metrics_ = other.metrics_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MatchPlayerMetrics Clone() {
      return new MatchPlayerMetrics(this);
    }

    /// <summary>Field number for the "userId" field.</summary>
    public const int UserIdFieldNumber = 1;
    private string userId_ = "";
    public string UserId {
      get { return userId_; }
      set {
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "metrics" field.</summary>
    public const int MetricsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.PlayerMetricKeyValuePair> _repeated_metrics_codec
        = pb::FieldCodec.ForMessage(18, global::Alvivik.Ixrera.Gre.External.Messaging.PlayerMetricKeyValuePair.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.PlayerMetricKeyValuePair> metrics_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.PlayerMetricKeyValuePair>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.PlayerMetricKeyValuePair> Metrics {
      get { return metrics_; }
    }

    public override bool Equals(object other) {
      return Equals(other as MatchPlayerMetrics);
    }

    public bool Equals(MatchPlayerMetrics other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if(!metrics_.Equals(other.metrics_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (UserId.Length != 0) hash ^= UserId.GetHashCode();
      hash ^= metrics_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (UserId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(UserId);
      }
      metrics_.WriteTo(ref output, _repeated_metrics_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (UserId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
      }
      size += metrics_.CalculateSize(_repeated_metrics_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MatchPlayerMetrics other) {
      if (other == null) {
        return;
      }
      if (other.UserId.Length != 0) {
        UserId = other.UserId;
      }
      metrics_.Add(other.metrics_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            UserId = input.ReadString();
            break;
          }
          case 18: {
            metrics_.AddEntriesFrom(ref input, _repeated_metrics_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MatchGameRoomInfo : pb::IMessage<MatchGameRoomInfo>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<MatchGameRoomInfo> _parser = new pb::MessageParser<MatchGameRoomInfo>(() => new MatchGameRoomInfo());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MatchGameRoomInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchGameRoomInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    public MatchGameRoomInfo(MatchGameRoomInfo other) : this() {
      gameRoomConfig_ = other.gameRoomConfig_ != null ? other.gameRoomConfig_.Clone() : null;
      stateType_ = other.stateType_;
      finalMatchResult_ = other.finalMatchResult_ != null ? other.finalMatchResult_.Clone() : null;
      players_ = other.players_.Clone();
      playerMetrics_ = other.playerMetrics_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MatchGameRoomInfo Clone() {
      return new MatchGameRoomInfo(this);
    }

    /// <summary>Field number for the "gameRoomConfig" field.</summary>
    public const int GameRoomConfigFieldNumber = 2;
    private global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomConfig gameRoomConfig_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomConfig GameRoomConfig {
      get { return gameRoomConfig_; }
      set {
        gameRoomConfig_ = value;
      }
    }

    /// <summary>Field number for the "stateType" field.</summary>
    public const int StateTypeFieldNumber = 3;
    private global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateType stateType_ = global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateType.Invalid;
    public global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateType StateType {
      get { return stateType_; }
      set {
        stateType_ = value;
      }
    }

    /// <summary>Field number for the "finalMatchResult" field.</summary>
    public const int FinalMatchResultFieldNumber = 4;
    private global::Alvivik.Ixrera.Gre.External.Messaging.FinalMatchResult finalMatchResult_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.FinalMatchResult FinalMatchResult {
      get { return finalMatchResult_; }
      set {
        finalMatchResult_ = value;
      }
    }

    /// <summary>Field number for the "players" field.</summary>
    public const int PlayersFieldNumber = 6;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomPlayerInfo> _repeated_players_codec
        = pb::FieldCodec.ForMessage(50, global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomPlayerInfo.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomPlayerInfo> players_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomPlayerInfo>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomPlayerInfo> Players {
      get { return players_; }
    }

    /// <summary>Field number for the "playerMetrics" field.</summary>
    public const int PlayerMetricsFieldNumber = 7;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.MatchPlayerMetrics> _repeated_playerMetrics_codec
        = pb::FieldCodec.ForMessage(58, global::Alvivik.Ixrera.Gre.External.Messaging.MatchPlayerMetrics.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.MatchPlayerMetrics> playerMetrics_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.MatchPlayerMetrics>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.MatchPlayerMetrics> PlayerMetrics {
      get { return playerMetrics_; }
    }

    public override bool Equals(object other) {
      return Equals(other as MatchGameRoomInfo);
    }

    public bool Equals(MatchGameRoomInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(GameRoomConfig, other.GameRoomConfig)) return false;
      if (StateType != other.StateType) return false;
      if (!object.Equals(FinalMatchResult, other.FinalMatchResult)) return false;
      if(!players_.Equals(other.players_)) return false;
      if(!playerMetrics_.Equals(other.playerMetrics_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (gameRoomConfig_ != null) hash ^= GameRoomConfig.GetHashCode();
      if (StateType != global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateType.Invalid) hash ^= StateType.GetHashCode();
      if (finalMatchResult_ != null) hash ^= FinalMatchResult.GetHashCode();
      hash ^= players_.GetHashCode();
      hash ^= playerMetrics_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (gameRoomConfig_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(GameRoomConfig);
      }
      if (StateType != global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateType.Invalid) {
        output.WriteRawTag(24);
        output.WriteEnum((int) StateType);
      }
      if (finalMatchResult_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(FinalMatchResult);
      }
      players_.WriteTo(ref output, _repeated_players_codec);
      playerMetrics_.WriteTo(ref output, _repeated_playerMetrics_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (gameRoomConfig_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GameRoomConfig);
      }
      if (StateType != global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateType.Invalid) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StateType);
      }
      if (finalMatchResult_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FinalMatchResult);
      }
      size += players_.CalculateSize(_repeated_players_codec);
      size += playerMetrics_.CalculateSize(_repeated_playerMetrics_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MatchGameRoomInfo other) {
      if (other == null) {
        return;
      }
      if (other.gameRoomConfig_ != null) {
        if (gameRoomConfig_ == null) {
          GameRoomConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomConfig();
        }
        GameRoomConfig.MergeFrom(other.GameRoomConfig);
      }
      if (other.StateType != global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateType.Invalid) {
        StateType = other.StateType;
      }
      if (other.finalMatchResult_ != null) {
        if (finalMatchResult_ == null) {
          FinalMatchResult = new global::Alvivik.Ixrera.Gre.External.Messaging.FinalMatchResult();
        }
        FinalMatchResult.MergeFrom(other.FinalMatchResult);
      }
      players_.Add(other.players_);
      playerMetrics_.Add(other.playerMetrics_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 18: {
            if (gameRoomConfig_ == null) {
              GameRoomConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomConfig();
            }
            input.ReadMessage(GameRoomConfig);
            break;
          }
          case 24: {
            StateType = (global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomStateType) input.ReadEnum();
            break;
          }
          case 34: {
            if (finalMatchResult_ == null) {
              FinalMatchResult = new global::Alvivik.Ixrera.Gre.External.Messaging.FinalMatchResult();
            }
            input.ReadMessage(FinalMatchResult);
            break;
          }
          case 50: {
            players_.AddEntriesFrom(ref input, _repeated_players_codec);
            break;
          }
          case 58: {
            playerMetrics_.AddEntriesFrom(ref input, _repeated_playerMetrics_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MatchServiceError : pb::IMessage<MatchServiceError>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<MatchServiceError> _parser = new pb::MessageParser<MatchServiceError>(() => new MatchServiceError());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MatchServiceError> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchServiceError() {
      OnConstruction();
    }

    partial void OnConstruction();

    public MatchServiceError(MatchServiceError other) : this() {
      errorCode_ = other.errorCode_;
      errorMessage_ = other.errorMessage_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MatchServiceError Clone() {
      return new MatchServiceError(this);
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 2;
    private global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceErrorCode errorCode_ = global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceErrorCode.Invalid;
    public global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "errorMessage" field.</summary>
    public const int ErrorMessageFieldNumber = 3;
    private string errorMessage_ = "";
    public string ErrorMessage {
      get { return errorMessage_; }
      set {
        errorMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MatchServiceError);
    }

    public bool Equals(MatchServiceError other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      if (ErrorMessage != other.ErrorMessage) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ErrorCode != global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceErrorCode.Invalid) hash ^= ErrorCode.GetHashCode();
      if (ErrorMessage.Length != 0) hash ^= ErrorMessage.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (ErrorCode != global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceErrorCode.Invalid) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ErrorCode);
      }
      if (ErrorMessage.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ErrorMessage);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceErrorCode.Invalid) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (ErrorMessage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorMessage);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MatchServiceError other) {
      if (other == null) {
        return;
      }
      if (other.ErrorCode != global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceErrorCode.Invalid) {
        ErrorCode = other.ErrorCode;
      }
      if (other.ErrorMessage.Length != 0) {
        ErrorMessage = other.ErrorMessage;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 16: {
            ErrorCode = (global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceErrorCode) input.ReadEnum();
            break;
          }
          case 26: {
            ErrorMessage = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CreateMatchGameRoomRequest : pb::IMessage<CreateMatchGameRoomRequest>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CreateMatchGameRoomRequest> _parser = new pb::MessageParser<CreateMatchGameRoomRequest>(() => new CreateMatchGameRoomRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CreateMatchGameRoomRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[14]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CreateMatchGameRoomRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CreateMatchGameRoomRequest(CreateMatchGameRoomRequest other) : this() {
      gameRoomConfig_ = other.gameRoomConfig_ != null ? other.gameRoomConfig_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CreateMatchGameRoomRequest Clone() {
      return new CreateMatchGameRoomRequest(this);
    }

    /// <summary>Field number for the "gameRoomConfig" field.</summary>
    public const int GameRoomConfigFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomConfig gameRoomConfig_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomConfig GameRoomConfig {
      get { return gameRoomConfig_; }
      set {
        gameRoomConfig_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CreateMatchGameRoomRequest);
    }

    public bool Equals(CreateMatchGameRoomRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(GameRoomConfig, other.GameRoomConfig)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (gameRoomConfig_ != null) hash ^= GameRoomConfig.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (gameRoomConfig_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(GameRoomConfig);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (gameRoomConfig_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GameRoomConfig);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CreateMatchGameRoomRequest other) {
      if (other == null) {
        return;
      }
      if (other.gameRoomConfig_ != null) {
        if (gameRoomConfig_ == null) {
          GameRoomConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomConfig();
        }
        GameRoomConfig.MergeFrom(other.GameRoomConfig);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (gameRoomConfig_ == null) {
              GameRoomConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomConfig();
            }
            input.ReadMessage(GameRoomConfig);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CreateMatchGameRoomResponseV2 : pb::IMessage<CreateMatchGameRoomResponseV2>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CreateMatchGameRoomResponseV2> _parser = new pb::MessageParser<CreateMatchGameRoomResponseV2>(() => new CreateMatchGameRoomResponseV2());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CreateMatchGameRoomResponseV2> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CreateMatchGameRoomResponseV2() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CreateMatchGameRoomResponseV2(CreateMatchGameRoomResponseV2 other) : this() {
      mcFabricUri_ = other.mcFabricUri_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CreateMatchGameRoomResponseV2 Clone() {
      return new CreateMatchGameRoomResponseV2(this);
    }

    /// <summary>Field number for the "mcFabricUri" field.</summary>
    public const int McFabricUriFieldNumber = 1;
    private string mcFabricUri_ = "";
    public string McFabricUri {
      get { return mcFabricUri_; }
      set {
        mcFabricUri_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CreateMatchGameRoomResponseV2);
    }

    public bool Equals(CreateMatchGameRoomResponseV2 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (McFabricUri != other.McFabricUri) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (McFabricUri.Length != 0) hash ^= McFabricUri.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (McFabricUri.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(McFabricUri);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (McFabricUri.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(McFabricUri);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CreateMatchGameRoomResponseV2 other) {
      if (other == null) {
        return;
      }
      if (other.McFabricUri.Length != 0) {
        McFabricUri = other.McFabricUri;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            McFabricUri = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MatchGameRoomStateChangedEvent : pb::IMessage<MatchGameRoomStateChangedEvent>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<MatchGameRoomStateChangedEvent> _parser = new pb::MessageParser<MatchGameRoomStateChangedEvent>(() => new MatchGameRoomStateChangedEvent());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MatchGameRoomStateChangedEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.MatchServiceMessagesReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchGameRoomStateChangedEvent() {
      OnConstruction();
    }

    partial void OnConstruction();

    public MatchGameRoomStateChangedEvent(MatchGameRoomStateChangedEvent other) : this() {
      gameRoomInfo_ = other.gameRoomInfo_ != null ? other.gameRoomInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MatchGameRoomStateChangedEvent Clone() {
      return new MatchGameRoomStateChangedEvent(this);
    }

    /// <summary>Field number for the "gameRoomInfo" field.</summary>
    public const int GameRoomInfoFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomInfo gameRoomInfo_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomInfo GameRoomInfo {
      get { return gameRoomInfo_; }
      set {
        gameRoomInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MatchGameRoomStateChangedEvent);
    }

    public bool Equals(MatchGameRoomStateChangedEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(GameRoomInfo, other.GameRoomInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (gameRoomInfo_ != null) hash ^= GameRoomInfo.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (gameRoomInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(GameRoomInfo);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (gameRoomInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GameRoomInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MatchGameRoomStateChangedEvent other) {
      if (other == null) {
        return;
      }
      if (other.gameRoomInfo_ != null) {
        if (gameRoomInfo_ == null) {
          GameRoomInfo = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomInfo();
        }
        GameRoomInfo.MergeFrom(other.GameRoomInfo);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (gameRoomInfo_ == null) {
              GameRoomInfo = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchGameRoomInfo();
            }
            input.ReadMessage(GameRoomInfo);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
