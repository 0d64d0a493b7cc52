#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  /// <summary>Holder for reflection information generated from ServiceMessagesCommon.proto</summary>
  public static partial class ServiceMessagesCommonReflection {

    #region Descriptor
    /// <summary>File descriptor for ServiceMessagesCommon.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ServiceMessagesCommonReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtTZXJ2aWNlTWVzc2FnZXNDb21tb24ucHJvdG8SIHdvdGMubXRnby5ncmUu",
            "ZXh0ZXJuYWwubWVzc2FnaW5nImUKCkNsaWVudEluZm8SFQoNY2xpZW50VmVy",
            "c2lvbhgBIAEoCRJACgpjbGllbnRUeXBlGAIgASgOMiwud290Yy5tdGdvLmdy",
            "ZS5leHRlcm5hbC5tZXNzYWdpbmcuQ2xpZW50VHlwZSKkAQoTQXV0aGVudGlj",
            "YXRlUmVxdWVzdBIQCghjbGllbnRJZBgBIAEoCRJACgpjbGllbnRJbmZvGAIg",
            "ASgLMiwud290Yy5tdGdvLmdyZS5leHRlcm5hbC5tZXNzYWdpbmcuQ2xpZW50",
            "SW5mbxIcChRwbGF5RmFiU2Vzc2lvblRpY2tldBgDIAEoCRIbChNpbmFjdGl2",
            "aXR5VGltZW91dE1zGAQgASgFIkUKFEF1dGhlbnRpY2F0ZVJlc3BvbnNlEhAK",
            "CGNsaWVudElkGAEgASgJEhsKE2luYWN0aXZpdHlUaW1lb3V0TXMYAiABKAUi",
            "DgoMRWNob1Jlc3BvbnNlIhQKElVzZXJDb25uZWN0aW9uSW5mbypqCgpDbGll",
            "bnRUeXBlEhYKEkNsaWVudFR5cGVfSW52YWxpZBAAEhMKD0NsaWVudFR5cGVf",
            "VXNlchABEhYKEkNsaWVudFR5cGVfU2VydmljZRACEhcKE0NsaWVudFR5cGVf",
            "RmFtaWxpYXIQA0IoqgIlQWx2aXZpay5JeHJlcmEuR3JlLkV4dGVybmFsLk1l",
            "c3NhZ2luZ2IGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Alvivik.Ixrera.Gre.External.Messaging.ClientType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.ClientInfo), global::Alvivik.Ixrera.Gre.External.Messaging.ClientInfo.Parser, new[]{ "ClientVersion", "ClientType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.AuthenticateRequest), global::Alvivik.Ixrera.Gre.External.Messaging.AuthenticateRequest.Parser, new[]{ "ClientId", "ClientInfo", "PlayFabSessionTicket", "InactivityTimeoutMs" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.AuthenticateResponse), global::Alvivik.Ixrera.Gre.External.Messaging.AuthenticateResponse.Parser, new[]{ "ClientId", "InactivityTimeoutMs" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.EchoResponse), global::Alvivik.Ixrera.Gre.External.Messaging.EchoResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Alvivik.Ixrera.Gre.External.Messaging.UserConnectionInfo), global::Alvivik.Ixrera.Gre.External.Messaging.UserConnectionInfo.Parser, null, null, null, null, null)
          }));
    }
    #endregion

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ClientInfo : pb::IMessage<ClientInfo>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<ClientInfo> _parser = new pb::MessageParser<ClientInfo>(() => new ClientInfo());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ClientInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.ServiceMessagesCommonReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ClientInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ClientInfo(ClientInfo other) : this() {
      clientVersion_ = other.clientVersion_;
      clientType_ = other.clientType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ClientInfo Clone() {
      return new ClientInfo(this);
    }

    /// <summary>Field number for the "clientVersion" field.</summary>
    public const int ClientVersionFieldNumber = 1;
    private string clientVersion_ = "";
    public string ClientVersion {
      get { return clientVersion_; }
      set {
        clientVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "clientType" field.</summary>
    public const int ClientTypeFieldNumber = 2;
    private global::Alvivik.Ixrera.Gre.External.Messaging.ClientType clientType_ = global::Alvivik.Ixrera.Gre.External.Messaging.ClientType.Invalid;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ClientType ClientType {
      get { return clientType_; }
      set {
        clientType_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ClientInfo);
    }

    public bool Equals(ClientInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ClientVersion != other.ClientVersion) return false;
      if (ClientType != other.ClientType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ClientVersion.Length != 0) hash ^= ClientVersion.GetHashCode();
      if (ClientType != global::Alvivik.Ixrera.Gre.External.Messaging.ClientType.Invalid) hash ^= ClientType.GetHashCode();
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
      if (ClientVersion.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ClientVersion);
      }
      if (ClientType != global::Alvivik.Ixrera.Gre.External.Messaging.ClientType.Invalid) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ClientType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ClientVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientVersion);
      }
      if (ClientType != global::Alvivik.Ixrera.Gre.External.Messaging.ClientType.Invalid) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ClientType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ClientInfo other) {
      if (other == null) {
        return;
      }
      if (other.ClientVersion.Length != 0) {
        ClientVersion = other.ClientVersion;
      }
      if (other.ClientType != global::Alvivik.Ixrera.Gre.External.Messaging.ClientType.Invalid) {
        ClientType = other.ClientType;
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
            ClientVersion = input.ReadString();
            break;
          }
          case 16: {
            ClientType = (global::Alvivik.Ixrera.Gre.External.Messaging.ClientType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class AuthenticateRequest : pb::IMessage<AuthenticateRequest>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<AuthenticateRequest> _parser = new pb::MessageParser<AuthenticateRequest>(() => new AuthenticateRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<AuthenticateRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.ServiceMessagesCommonReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AuthenticateRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public AuthenticateRequest(AuthenticateRequest other) : this() {
      clientId_ = other.clientId_;
      clientInfo_ = other.clientInfo_ != null ? other.clientInfo_.Clone() : null;
      playFabSessionTicket_ = other.playFabSessionTicket_;
      inactivityTimeoutMs_ = other.inactivityTimeoutMs_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public AuthenticateRequest Clone() {
      return new AuthenticateRequest(this);
    }

    /// <summary>Field number for the "clientId" field.</summary>
    public const int ClientIdFieldNumber = 1;
    private string clientId_ = "";
    public string ClientId {
      get { return clientId_; }
      set {
        clientId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "clientInfo" field.</summary>
    public const int ClientInfoFieldNumber = 2;
    private global::Alvivik.Ixrera.Gre.External.Messaging.ClientInfo clientInfo_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ClientInfo ClientInfo {
      get { return clientInfo_; }
      set {
        clientInfo_ = value;
      }
    }

    /// <summary>Field number for the "playFabSessionTicket" field.</summary>
    public const int PlayFabSessionTicketFieldNumber = 3;
    private string playFabSessionTicket_ = "";
    public string PlayFabSessionTicket {
      get { return playFabSessionTicket_; }
      set {
        playFabSessionTicket_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "inactivityTimeoutMs" field.</summary>
    public const int InactivityTimeoutMsFieldNumber = 4;
    private int inactivityTimeoutMs_;
    public int InactivityTimeoutMs {
      get { return inactivityTimeoutMs_; }
      set {
        inactivityTimeoutMs_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AuthenticateRequest);
    }

    public bool Equals(AuthenticateRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ClientId != other.ClientId) return false;
      if (!object.Equals(ClientInfo, other.ClientInfo)) return false;
      if (PlayFabSessionTicket != other.PlayFabSessionTicket) return false;
      if (InactivityTimeoutMs != other.InactivityTimeoutMs) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ClientId.Length != 0) hash ^= ClientId.GetHashCode();
      if (clientInfo_ != null) hash ^= ClientInfo.GetHashCode();
      if (PlayFabSessionTicket.Length != 0) hash ^= PlayFabSessionTicket.GetHashCode();
      if (InactivityTimeoutMs != 0) hash ^= InactivityTimeoutMs.GetHashCode();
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
      if (ClientId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ClientId);
      }
      if (clientInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ClientInfo);
      }
      if (PlayFabSessionTicket.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(PlayFabSessionTicket);
      }
      if (InactivityTimeoutMs != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(InactivityTimeoutMs);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ClientId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientId);
      }
      if (clientInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientInfo);
      }
      if (PlayFabSessionTicket.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayFabSessionTicket);
      }
      if (InactivityTimeoutMs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InactivityTimeoutMs);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(AuthenticateRequest other) {
      if (other == null) {
        return;
      }
      if (other.ClientId.Length != 0) {
        ClientId = other.ClientId;
      }
      if (other.clientInfo_ != null) {
        if (clientInfo_ == null) {
          ClientInfo = new global::Alvivik.Ixrera.Gre.External.Messaging.ClientInfo();
        }
        ClientInfo.MergeFrom(other.ClientInfo);
      }
      if (other.PlayFabSessionTicket.Length != 0) {
        PlayFabSessionTicket = other.PlayFabSessionTicket;
      }
      if (other.InactivityTimeoutMs != 0) {
        InactivityTimeoutMs = other.InactivityTimeoutMs;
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
            ClientId = input.ReadString();
            break;
          }
          case 18: {
            if (clientInfo_ == null) {
              ClientInfo = new global::Alvivik.Ixrera.Gre.External.Messaging.ClientInfo();
            }
            input.ReadMessage(ClientInfo);
            break;
          }
          case 26: {
            PlayFabSessionTicket = input.ReadString();
            break;
          }
          case 32: {
            InactivityTimeoutMs = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class AuthenticateResponse : pb::IMessage<AuthenticateResponse>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<AuthenticateResponse> _parser = new pb::MessageParser<AuthenticateResponse>(() => new AuthenticateResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<AuthenticateResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.ServiceMessagesCommonReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AuthenticateResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    public AuthenticateResponse(AuthenticateResponse other) : this() {
      clientId_ = other.clientId_;
      inactivityTimeoutMs_ = other.inactivityTimeoutMs_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public AuthenticateResponse Clone() {
      return new AuthenticateResponse(this);
    }

    /// <summary>Field number for the "clientId" field.</summary>
    public const int ClientIdFieldNumber = 1;
    private string clientId_ = "";
    public string ClientId {
      get { return clientId_; }
      set {
        clientId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "inactivityTimeoutMs" field.</summary>
    public const int InactivityTimeoutMsFieldNumber = 2;
    private int inactivityTimeoutMs_;
    public int InactivityTimeoutMs {
      get { return inactivityTimeoutMs_; }
      set {
        inactivityTimeoutMs_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AuthenticateResponse);
    }

    public bool Equals(AuthenticateResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ClientId != other.ClientId) return false;
      if (InactivityTimeoutMs != other.InactivityTimeoutMs) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ClientId.Length != 0) hash ^= ClientId.GetHashCode();
      if (InactivityTimeoutMs != 0) hash ^= InactivityTimeoutMs.GetHashCode();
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
      if (ClientId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ClientId);
      }
      if (InactivityTimeoutMs != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(InactivityTimeoutMs);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ClientId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientId);
      }
      if (InactivityTimeoutMs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InactivityTimeoutMs);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(AuthenticateResponse other) {
      if (other == null) {
        return;
      }
      if (other.ClientId.Length != 0) {
        ClientId = other.ClientId;
      }
      if (other.InactivityTimeoutMs != 0) {
        InactivityTimeoutMs = other.InactivityTimeoutMs;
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
            ClientId = input.ReadString();
            break;
          }
          case 16: {
            InactivityTimeoutMs = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class EchoResponse : pb::IMessage<EchoResponse>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<EchoResponse> _parser = new pb::MessageParser<EchoResponse>(() => new EchoResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<EchoResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.ServiceMessagesCommonReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EchoResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    public EchoResponse(EchoResponse other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public EchoResponse Clone() {
      return new EchoResponse(this);
    }

    public override bool Equals(object other) {
      return Equals(other as EchoResponse);
    }

    public bool Equals(EchoResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(EchoResponse other) {
      if (other == null) {
        return;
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
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UserConnectionInfo : pb::IMessage<UserConnectionInfo>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<UserConnectionInfo> _parser = new pb::MessageParser<UserConnectionInfo>(() => new UserConnectionInfo());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<UserConnectionInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.ServiceMessagesCommonReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UserConnectionInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    public UserConnectionInfo(UserConnectionInfo other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public UserConnectionInfo Clone() {
      return new UserConnectionInfo(this);
    }

    public override bool Equals(object other) {
      return Equals(other as UserConnectionInfo);
    }

    public bool Equals(UserConnectionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(UserConnectionInfo other) {
      if (other == null) {
        return;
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
        }
      }
    }

  }

}

#endregion Designer generated code
