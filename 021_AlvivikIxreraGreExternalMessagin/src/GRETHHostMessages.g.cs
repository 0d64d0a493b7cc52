#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ResponderConfig : pb::IMessage<ResponderConfig>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<ResponderConfig> _parser = new pb::MessageParser<ResponderConfig>(() => new ResponderConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ResponderConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ResponderConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ResponderConfig(ResponderConfig other) : this() {
      seatId_ = other.seatId_;
      responderFilePath_ = other.responderFilePath_;
      disableMetaResponses_ = other.disableMetaResponses_;
      disableManaActions_ = other.disableManaActions_;
      disableColdActions_ = other.disableColdActions_;
      disableColdTargetSelection_ = other.disableColdTargetSelection_;
      enableSmartPlayActions_ = other.enableSmartPlayActions_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ResponderConfig Clone() {
      return new ResponderConfig(this);
    }

    /// <summary>Field number for the "seatId" field.</summary>
    public const int SeatIdFieldNumber = 1;
    private uint seatId_;
    public uint SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    /// <summary>Field number for the "responderFilePath" field.</summary>
    public const int ResponderFilePathFieldNumber = 2;
    private string responderFilePath_ = "";
    public string ResponderFilePath {
      get { return responderFilePath_; }
      set {
        responderFilePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "disableMetaResponses" field.</summary>
    public const int DisableMetaResponsesFieldNumber = 3;
    private bool disableMetaResponses_;
    public bool DisableMetaResponses {
      get { return disableMetaResponses_; }
      set {
        disableMetaResponses_ = value;
      }
    }

    /// <summary>Field number for the "disableManaActions" field.</summary>
    public const int DisableManaActionsFieldNumber = 4;
    private bool disableManaActions_;
    public bool DisableManaActions {
      get { return disableManaActions_; }
      set {
        disableManaActions_ = value;
      }
    }

    /// <summary>Field number for the "disableColdActions" field.</summary>
    public const int DisableColdActionsFieldNumber = 5;
    private bool disableColdActions_;
    public bool DisableColdActions {
      get { return disableColdActions_; }
      set {
        disableColdActions_ = value;
      }
    }

    /// <summary>Field number for the "disableColdTargetSelection" field.</summary>
    public const int DisableColdTargetSelectionFieldNumber = 6;
    private bool disableColdTargetSelection_;
    public bool DisableColdTargetSelection {
      get { return disableColdTargetSelection_; }
      set {
        disableColdTargetSelection_ = value;
      }
    }

    /// <summary>Field number for the "enableSmartPlayActions" field.</summary>
    public const int EnableSmartPlayActionsFieldNumber = 7;
    private bool enableSmartPlayActions_;
    public bool EnableSmartPlayActions {
      get { return enableSmartPlayActions_; }
      set {
        enableSmartPlayActions_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ResponderConfig);
    }

    public bool Equals(ResponderConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatId != other.SeatId) return false;
      if (ResponderFilePath != other.ResponderFilePath) return false;
      if (DisableMetaResponses != other.DisableMetaResponses) return false;
      if (DisableManaActions != other.DisableManaActions) return false;
      if (DisableColdActions != other.DisableColdActions) return false;
      if (DisableColdTargetSelection != other.DisableColdTargetSelection) return false;
      if (EnableSmartPlayActions != other.EnableSmartPlayActions) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      if (ResponderFilePath.Length != 0) hash ^= ResponderFilePath.GetHashCode();
      if (DisableMetaResponses != false) hash ^= DisableMetaResponses.GetHashCode();
      if (DisableManaActions != false) hash ^= DisableManaActions.GetHashCode();
      if (DisableColdActions != false) hash ^= DisableColdActions.GetHashCode();
      if (DisableColdTargetSelection != false) hash ^= DisableColdTargetSelection.GetHashCode();
      if (EnableSmartPlayActions != false) hash ^= EnableSmartPlayActions.GetHashCode();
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
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SeatId);
      }
      if (ResponderFilePath.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ResponderFilePath);
      }
      if (DisableMetaResponses != false) {
        output.WriteRawTag(24);
        output.WriteBool(DisableMetaResponses);
      }
      if (DisableManaActions != false) {
        output.WriteRawTag(32);
        output.WriteBool(DisableManaActions);
      }
      if (DisableColdActions != false) {
        output.WriteRawTag(40);
        output.WriteBool(DisableColdActions);
      }
      if (DisableColdTargetSelection != false) {
        output.WriteRawTag(48);
        output.WriteBool(DisableColdTargetSelection);
      }
      if (EnableSmartPlayActions != false) {
        output.WriteRawTag(56);
        output.WriteBool(EnableSmartPlayActions);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SeatId);
      }
      if (ResponderFilePath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResponderFilePath);
      }
      if (DisableMetaResponses != false) {
        size += 1 + 1;
      }
      if (DisableManaActions != false) {
        size += 1 + 1;
      }
      if (DisableColdActions != false) {
        size += 1 + 1;
      }
      if (DisableColdTargetSelection != false) {
        size += 1 + 1;
      }
      if (EnableSmartPlayActions != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ResponderConfig other) {
      if (other == null) {
        return;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
      if (other.ResponderFilePath.Length != 0) {
        ResponderFilePath = other.ResponderFilePath;
      }
      if (other.DisableMetaResponses != false) {
        DisableMetaResponses = other.DisableMetaResponses;
      }
      if (other.DisableManaActions != false) {
        DisableManaActions = other.DisableManaActions;
      }
      if (other.DisableColdActions != false) {
        DisableColdActions = other.DisableColdActions;
      }
      if (other.DisableColdTargetSelection != false) {
        DisableColdTargetSelection = other.DisableColdTargetSelection;
      }
      if (other.EnableSmartPlayActions != false) {
        EnableSmartPlayActions = other.EnableSmartPlayActions;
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
            SeatId = input.ReadUInt32();
            break;
          }
          case 18: {
            ResponderFilePath = input.ReadString();
            break;
          }
          case 24: {
            DisableMetaResponses = input.ReadBool();
            break;
          }
          case 32: {
            DisableManaActions = input.ReadBool();
            break;
          }
          case 40: {
            DisableColdActions = input.ReadBool();
            break;
          }
          case 48: {
            DisableColdTargetSelection = input.ReadBool();
            break;
          }
          case 56: {
            EnableSmartPlayActions = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class AIConfig : pb::IMessage<AIConfig>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<AIConfig> _parser = new pb::MessageParser<AIConfig>(() => new AIConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<AIConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AIConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public AIConfig(AIConfig other) : this() {
      matchConfig_ = other.matchConfig_ != null ? other.matchConfig_.Clone() : null;
      defaultSettings_ = other.defaultSettings_ != null ? other.defaultSettings_.Clone() : null;
      deckConfigs_ = other.deckConfigs_.Clone();
      responderConfigs_ = other.responderConfigs_.Clone();
      checkpointFilePath_ = other.checkpointFilePath_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public AIConfig Clone() {
      return new AIConfig(this);
    }

    /// <summary>Field number for the "matchConfig" field.</summary>
    public const int MatchConfigFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.MatchConfig matchConfig_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.MatchConfig MatchConfig {
      get { return matchConfig_; }
      set {
        matchConfig_ = value;
      }
    }

    /// <summary>Field number for the "defaultSettings" field.</summary>
    public const int DefaultSettingsFieldNumber = 2;
    private global::Alvivik.Ixrera.Gre.External.Messaging.SettingsMessage defaultSettings_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.SettingsMessage DefaultSettings {
      get { return defaultSettings_; }
      set {
        defaultSettings_ = value;
      }
    }

    /// <summary>Field number for the "deckConfigs" field.</summary>
    public const int DeckConfigsFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.DeckConfig> _repeated_deckConfigs_codec
        = pb::FieldCodec.ForMessage(26, global::Alvivik.Ixrera.Gre.External.Messaging.DeckConfig.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.DeckConfig> deckConfigs_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.DeckConfig>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.DeckConfig> DeckConfigs {
      get { return deckConfigs_; }
    }

    /// <summary>Field number for the "responderConfigs" field.</summary>
    public const int ResponderConfigsFieldNumber = 4;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.ResponderConfig> _repeated_responderConfigs_codec
        = pb::FieldCodec.ForMessage(34, global::Alvivik.Ixrera.Gre.External.Messaging.ResponderConfig.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ResponderConfig> responderConfigs_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ResponderConfig>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ResponderConfig> ResponderConfigs {
      get { return responderConfigs_; }
    }

    /// <summary>Field number for the "checkpointFilePath" field.</summary>
    public const int CheckpointFilePathFieldNumber = 5;
    private string checkpointFilePath_ = "";
    public string CheckpointFilePath {
      get { return checkpointFilePath_; }
      set {
        checkpointFilePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AIConfig);
    }

    public bool Equals(AIConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(MatchConfig, other.MatchConfig)) return false;
      if (!object.Equals(DefaultSettings, other.DefaultSettings)) return false;
      if(!deckConfigs_.Equals(other.deckConfigs_)) return false;
      if(!responderConfigs_.Equals(other.responderConfigs_)) return false;
      if (CheckpointFilePath != other.CheckpointFilePath) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (matchConfig_ != null) hash ^= MatchConfig.GetHashCode();
      if (defaultSettings_ != null) hash ^= DefaultSettings.GetHashCode();
      hash ^= deckConfigs_.GetHashCode();
      hash ^= responderConfigs_.GetHashCode();
      if (CheckpointFilePath.Length != 0) hash ^= CheckpointFilePath.GetHashCode();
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
      if (matchConfig_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(MatchConfig);
      }
      if (defaultSettings_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(DefaultSettings);
      }
      deckConfigs_.WriteTo(ref output, _repeated_deckConfigs_codec);
      responderConfigs_.WriteTo(ref output, _repeated_responderConfigs_codec);
      if (CheckpointFilePath.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(CheckpointFilePath);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (matchConfig_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MatchConfig);
      }
      if (defaultSettings_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefaultSettings);
      }
      size += deckConfigs_.CalculateSize(_repeated_deckConfigs_codec);
      size += responderConfigs_.CalculateSize(_repeated_responderConfigs_codec);
      if (CheckpointFilePath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CheckpointFilePath);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(AIConfig other) {
      if (other == null) {
        return;
      }
      if (other.matchConfig_ != null) {
        if (matchConfig_ == null) {
          MatchConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchConfig();
        }
        MatchConfig.MergeFrom(other.MatchConfig);
      }
      if (other.defaultSettings_ != null) {
        if (defaultSettings_ == null) {
          DefaultSettings = new global::Alvivik.Ixrera.Gre.External.Messaging.SettingsMessage();
        }
        DefaultSettings.MergeFrom(other.DefaultSettings);
      }
      deckConfigs_.Add(other.deckConfigs_);
      responderConfigs_.Add(other.responderConfigs_);
      if (other.CheckpointFilePath.Length != 0) {
        CheckpointFilePath = other.CheckpointFilePath;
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
            if (matchConfig_ == null) {
              MatchConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchConfig();
            }
            input.ReadMessage(MatchConfig);
            break;
          }
          case 18: {
            if (defaultSettings_ == null) {
              DefaultSettings = new global::Alvivik.Ixrera.Gre.External.Messaging.SettingsMessage();
            }
            input.ReadMessage(DefaultSettings);
            break;
          }
          case 26: {
            deckConfigs_.AddEntriesFrom(ref input, _repeated_deckConfigs_codec);
            break;
          }
          case 34: {
            responderConfigs_.AddEntriesFrom(ref input, _repeated_responderConfigs_codec);
            break;
          }
          case 42: {
            CheckpointFilePath = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GRECreateRequest : pb::IMessage<GRECreateRequest>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GRECreateRequest> _parser = new pb::MessageParser<GRECreateRequest>(() => new GRECreateRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GRECreateRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GRECreateRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GRECreateRequest(GRECreateRequest other) : this() {
      matchID_ = other.matchID_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GRECreateRequest Clone() {
      return new GRECreateRequest(this);
    }

    /// <summary>Field number for the "matchID" field.</summary>
    public const int MatchIDFieldNumber = 2;
    private string matchID_ = "";
    public string MatchID {
      get { return matchID_; }
      set {
        matchID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GRECreateRequest);
    }

    public bool Equals(GRECreateRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MatchID != other.MatchID) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MatchID.Length != 0) hash ^= MatchID.GetHashCode();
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
      if (MatchID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(MatchID);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MatchID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MatchID);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GRECreateRequest other) {
      if (other == null) {
        return;
      }
      if (other.MatchID.Length != 0) {
        MatchID = other.MatchID;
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
          case 18: {
            MatchID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class IRLoaderConfiguration : pb::IMessage<IRLoaderConfiguration>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<IRLoaderConfiguration> _parser = new pb::MessageParser<IRLoaderConfiguration>(() => new IRLoaderConfiguration());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<IRLoaderConfiguration> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public IRLoaderConfiguration() {
      OnConstruction();
    }

    partial void OnConstruction();

    public IRLoaderConfiguration(IRLoaderConfiguration other) : this() {
      enableLimitedIRLoading_ = other.enableLimitedIRLoading_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public IRLoaderConfiguration Clone() {
      return new IRLoaderConfiguration(this);
    }

    /// <summary>Field number for the "enableLimitedIRLoading" field.</summary>
    public const int EnableLimitedIRLoadingFieldNumber = 1;
    private bool enableLimitedIRLoading_;
    public bool EnableLimitedIRLoading {
      get { return enableLimitedIRLoading_; }
      set {
        enableLimitedIRLoading_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as IRLoaderConfiguration);
    }

    public bool Equals(IRLoaderConfiguration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EnableLimitedIRLoading != other.EnableLimitedIRLoading) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (EnableLimitedIRLoading != false) hash ^= EnableLimitedIRLoading.GetHashCode();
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
      if (EnableLimitedIRLoading != false) {
        output.WriteRawTag(8);
        output.WriteBool(EnableLimitedIRLoading);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (EnableLimitedIRLoading != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(IRLoaderConfiguration other) {
      if (other == null) {
        return;
      }
      if (other.EnableLimitedIRLoading != false) {
        EnableLimitedIRLoading = other.EnableLimitedIRLoading;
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
            EnableLimitedIRLoading = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CLIPSConfiguration : pb::IMessage<CLIPSConfiguration>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CLIPSConfiguration> _parser = new pb::MessageParser<CLIPSConfiguration>(() => new CLIPSConfiguration());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CLIPSConfiguration> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CLIPSConfiguration() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CLIPSConfiguration(CLIPSConfiguration other) : this() {
      enableWatch_ = other.enableWatch_;
      enableMetrics_ = other.enableMetrics_;
      enableLogging_ = other.enableLogging_;
      initFile_ = other.initFile_;
      metricsFile_ = other.metricsFile_;
      logFile_ = other.logFile_;
      metricsFileAppend_ = other.metricsFileAppend_;
      logFileAppend_ = other.logFileAppend_;
      enableDynamicConstraintChecking_ = other.enableDynamicConstraintChecking_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CLIPSConfiguration Clone() {
      return new CLIPSConfiguration(this);
    }

    /// <summary>Field number for the "enableWatch" field.</summary>
    public const int EnableWatchFieldNumber = 1;
    private bool enableWatch_;
    public bool EnableWatch {
      get { return enableWatch_; }
      set {
        enableWatch_ = value;
      }
    }

    /// <summary>Field number for the "enableMetrics" field.</summary>
    public const int EnableMetricsFieldNumber = 2;
    private bool enableMetrics_;
    public bool EnableMetrics {
      get { return enableMetrics_; }
      set {
        enableMetrics_ = value;
      }
    }

    /// <summary>Field number for the "enableLogging" field.</summary>
    public const int EnableLoggingFieldNumber = 3;
    private bool enableLogging_;
    public bool EnableLogging {
      get { return enableLogging_; }
      set {
        enableLogging_ = value;
      }
    }

    /// <summary>Field number for the "initFile" field.</summary>
    public const int InitFileFieldNumber = 4;
    private string initFile_ = "";
    public string InitFile {
      get { return initFile_; }
      set {
        initFile_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "metricsFile" field.</summary>
    public const int MetricsFileFieldNumber = 7;
    private string metricsFile_ = "";
    public string MetricsFile {
      get { return metricsFile_; }
      set {
        metricsFile_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "logFile" field.</summary>
    public const int LogFileFieldNumber = 8;
    private string logFile_ = "";
    public string LogFile {
      get { return logFile_; }
      set {
        logFile_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "metricsFileAppend" field.</summary>
    public const int MetricsFileAppendFieldNumber = 9;
    private bool metricsFileAppend_;
    public bool MetricsFileAppend {
      get { return metricsFileAppend_; }
      set {
        metricsFileAppend_ = value;
      }
    }

    /// <summary>Field number for the "logFileAppend" field.</summary>
    public const int LogFileAppendFieldNumber = 10;
    private bool logFileAppend_;
    public bool LogFileAppend {
      get { return logFileAppend_; }
      set {
        logFileAppend_ = value;
      }
    }

    /// <summary>Field number for the "enableDynamicConstraintChecking" field.</summary>
    public const int EnableDynamicConstraintCheckingFieldNumber = 11;
    private bool enableDynamicConstraintChecking_;
    public bool EnableDynamicConstraintChecking {
      get { return enableDynamicConstraintChecking_; }
      set {
        enableDynamicConstraintChecking_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CLIPSConfiguration);
    }

    public bool Equals(CLIPSConfiguration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EnableWatch != other.EnableWatch) return false;
      if (EnableMetrics != other.EnableMetrics) return false;
      if (EnableLogging != other.EnableLogging) return false;
      if (InitFile != other.InitFile) return false;
      if (MetricsFile != other.MetricsFile) return false;
      if (LogFile != other.LogFile) return false;
      if (MetricsFileAppend != other.MetricsFileAppend) return false;
      if (LogFileAppend != other.LogFileAppend) return false;
      if (EnableDynamicConstraintChecking != other.EnableDynamicConstraintChecking) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (EnableWatch != false) hash ^= EnableWatch.GetHashCode();
      if (EnableMetrics != false) hash ^= EnableMetrics.GetHashCode();
      if (EnableLogging != false) hash ^= EnableLogging.GetHashCode();
      if (InitFile.Length != 0) hash ^= InitFile.GetHashCode();
      if (MetricsFile.Length != 0) hash ^= MetricsFile.GetHashCode();
      if (LogFile.Length != 0) hash ^= LogFile.GetHashCode();
      if (MetricsFileAppend != false) hash ^= MetricsFileAppend.GetHashCode();
      if (LogFileAppend != false) hash ^= LogFileAppend.GetHashCode();
      if (EnableDynamicConstraintChecking != false) hash ^= EnableDynamicConstraintChecking.GetHashCode();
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
      if (EnableWatch != false) {
        output.WriteRawTag(8);
        output.WriteBool(EnableWatch);
      }
      if (EnableMetrics != false) {
        output.WriteRawTag(16);
        output.WriteBool(EnableMetrics);
      }
      if (EnableLogging != false) {
        output.WriteRawTag(24);
        output.WriteBool(EnableLogging);
      }
      if (InitFile.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(InitFile);
      }
      if (MetricsFile.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(MetricsFile);
      }
      if (LogFile.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(LogFile);
      }
      if (MetricsFileAppend != false) {
        output.WriteRawTag(72);
        output.WriteBool(MetricsFileAppend);
      }
      if (LogFileAppend != false) {
        output.WriteRawTag(80);
        output.WriteBool(LogFileAppend);
      }
      if (EnableDynamicConstraintChecking != false) {
        output.WriteRawTag(88);
        output.WriteBool(EnableDynamicConstraintChecking);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (EnableWatch != false) {
        size += 1 + 1;
      }
      if (EnableMetrics != false) {
        size += 1 + 1;
      }
      if (EnableLogging != false) {
        size += 1 + 1;
      }
      if (InitFile.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InitFile);
      }
      if (MetricsFile.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MetricsFile);
      }
      if (LogFile.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LogFile);
      }
      if (MetricsFileAppend != false) {
        size += 1 + 1;
      }
      if (LogFileAppend != false) {
        size += 1 + 1;
      }
      if (EnableDynamicConstraintChecking != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CLIPSConfiguration other) {
      if (other == null) {
        return;
      }
      if (other.EnableWatch != false) {
        EnableWatch = other.EnableWatch;
      }
      if (other.EnableMetrics != false) {
        EnableMetrics = other.EnableMetrics;
      }
      if (other.EnableLogging != false) {
        EnableLogging = other.EnableLogging;
      }
      if (other.InitFile.Length != 0) {
        InitFile = other.InitFile;
      }
      if (other.MetricsFile.Length != 0) {
        MetricsFile = other.MetricsFile;
      }
      if (other.LogFile.Length != 0) {
        LogFile = other.LogFile;
      }
      if (other.MetricsFileAppend != false) {
        MetricsFileAppend = other.MetricsFileAppend;
      }
      if (other.LogFileAppend != false) {
        LogFileAppend = other.LogFileAppend;
      }
      if (other.EnableDynamicConstraintChecking != false) {
        EnableDynamicConstraintChecking = other.EnableDynamicConstraintChecking;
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
            EnableWatch = input.ReadBool();
            break;
          }
          case 16: {
            EnableMetrics = input.ReadBool();
            break;
          }
          case 24: {
            EnableLogging = input.ReadBool();
            break;
          }
          case 34: {
            InitFile = input.ReadString();
            break;
          }
          case 58: {
            MetricsFile = input.ReadString();
            break;
          }
          case 66: {
            LogFile = input.ReadString();
            break;
          }
          case 72: {
            MetricsFileAppend = input.ReadBool();
            break;
          }
          case 80: {
            LogFileAppend = input.ReadBool();
            break;
          }
          case 88: {
            EnableDynamicConstraintChecking = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GameStateRedactorConfiguration : pb::IMessage<GameStateRedactorConfiguration>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GameStateRedactorConfiguration> _parser = new pb::MessageParser<GameStateRedactorConfiguration>(() => new GameStateRedactorConfiguration());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GameStateRedactorConfiguration> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameStateRedactorConfiguration() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GameStateRedactorConfiguration(GameStateRedactorConfiguration other) : this() {
      enableRedaction_ = other.enableRedaction_;
      enableForceDiff_ = other.enableForceDiff_;
      enableZoneRedaction_ = other.enableZoneRedaction_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GameStateRedactorConfiguration Clone() {
      return new GameStateRedactorConfiguration(this);
    }

    /// <summary>Field number for the "enableRedaction" field.</summary>
    public const int EnableRedactionFieldNumber = 1;
    private bool enableRedaction_;
    public bool EnableRedaction {
      get { return enableRedaction_; }
      set {
        enableRedaction_ = value;
      }
    }

    /// <summary>Field number for the "enableForceDiff" field.</summary>
    public const int EnableForceDiffFieldNumber = 2;
    private bool enableForceDiff_;
    public bool EnableForceDiff {
      get { return enableForceDiff_; }
      set {
        enableForceDiff_ = value;
      }
    }

    /// <summary>Field number for the "enableZoneRedaction" field.</summary>
    public const int EnableZoneRedactionFieldNumber = 3;
    private bool enableZoneRedaction_;
    public bool EnableZoneRedaction {
      get { return enableZoneRedaction_; }
      set {
        enableZoneRedaction_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameStateRedactorConfiguration);
    }

    public bool Equals(GameStateRedactorConfiguration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EnableRedaction != other.EnableRedaction) return false;
      if (EnableForceDiff != other.EnableForceDiff) return false;
      if (EnableZoneRedaction != other.EnableZoneRedaction) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (EnableRedaction != false) hash ^= EnableRedaction.GetHashCode();
      if (EnableForceDiff != false) hash ^= EnableForceDiff.GetHashCode();
      if (EnableZoneRedaction != false) hash ^= EnableZoneRedaction.GetHashCode();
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
      if (EnableRedaction != false) {
        output.WriteRawTag(8);
        output.WriteBool(EnableRedaction);
      }
      if (EnableForceDiff != false) {
        output.WriteRawTag(16);
        output.WriteBool(EnableForceDiff);
      }
      if (EnableZoneRedaction != false) {
        output.WriteRawTag(24);
        output.WriteBool(EnableZoneRedaction);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (EnableRedaction != false) {
        size += 1 + 1;
      }
      if (EnableForceDiff != false) {
        size += 1 + 1;
      }
      if (EnableZoneRedaction != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GameStateRedactorConfiguration other) {
      if (other == null) {
        return;
      }
      if (other.EnableRedaction != false) {
        EnableRedaction = other.EnableRedaction;
      }
      if (other.EnableForceDiff != false) {
        EnableForceDiff = other.EnableForceDiff;
      }
      if (other.EnableZoneRedaction != false) {
        EnableZoneRedaction = other.EnableZoneRedaction;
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
            EnableRedaction = input.ReadBool();
            break;
          }
          case 16: {
            EnableForceDiff = input.ReadBool();
            break;
          }
          case 24: {
            EnableZoneRedaction = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CheckpointConfiguration : pb::IMessage<CheckpointConfiguration>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CheckpointConfiguration> _parser = new pb::MessageParser<CheckpointConfiguration>(() => new CheckpointConfiguration());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CheckpointConfiguration> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CheckpointConfiguration() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CheckpointConfiguration(CheckpointConfiguration other) : this() {
      enabled_ = other.enabled_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CheckpointConfiguration Clone() {
      return new CheckpointConfiguration(this);
    }

    /// <summary>Field number for the "enabled" field.</summary>
    public const int EnabledFieldNumber = 1;
    private bool enabled_;
    public bool Enabled {
      get { return enabled_; }
      set {
        enabled_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CheckpointConfiguration);
    }

    public bool Equals(CheckpointConfiguration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Enabled != other.Enabled) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Enabled != false) hash ^= Enabled.GetHashCode();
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
      if (Enabled != false) {
        output.WriteRawTag(8);
        output.WriteBool(Enabled);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Enabled != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CheckpointConfiguration other) {
      if (other == null) {
        return;
      }
      if (other.Enabled != false) {
        Enabled = other.Enabled;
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
            Enabled = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GREConfiguration : pb::IMessage<GREConfiguration>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREConfiguration> _parser = new pb::MessageParser<GREConfiguration>(() => new GREConfiguration());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREConfiguration> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREConfiguration() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREConfiguration(GREConfiguration other) : this() {
      gameStateRedactorConfiguration_ = other.gameStateRedactorConfiguration_ != null ? other.gameStateRedactorConfiguration_.Clone() : null;
      clipsConfiguration_ = other.clipsConfiguration_ != null ? other.clipsConfiguration_.Clone() : null;
      checkpointConfiguration_ = other.checkpointConfiguration_ != null ? other.checkpointConfiguration_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREConfiguration Clone() {
      return new GREConfiguration(this);
    }

    /// <summary>Field number for the "gameStateRedactorConfiguration" field.</summary>
    public const int GameStateRedactorConfigurationFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.GameStateRedactorConfiguration gameStateRedactorConfiguration_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.GameStateRedactorConfiguration GameStateRedactorConfiguration {
      get { return gameStateRedactorConfiguration_; }
      set {
        gameStateRedactorConfiguration_ = value;
      }
    }

    /// <summary>Field number for the "clipsConfiguration" field.</summary>
    public const int ClipsConfigurationFieldNumber = 2;
    private global::Alvivik.Ixrera.Gre.External.Messaging.CLIPSConfiguration clipsConfiguration_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.CLIPSConfiguration ClipsConfiguration {
      get { return clipsConfiguration_; }
      set {
        clipsConfiguration_ = value;
      }
    }

    /// <summary>Field number for the "checkpointConfiguration" field.</summary>
    public const int CheckpointConfigurationFieldNumber = 3;
    private global::Alvivik.Ixrera.Gre.External.Messaging.CheckpointConfiguration checkpointConfiguration_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.CheckpointConfiguration CheckpointConfiguration {
      get { return checkpointConfiguration_; }
      set {
        checkpointConfiguration_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GREConfiguration);
    }

    public bool Equals(GREConfiguration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(GameStateRedactorConfiguration, other.GameStateRedactorConfiguration)) return false;
      if (!object.Equals(ClipsConfiguration, other.ClipsConfiguration)) return false;
      if (!object.Equals(CheckpointConfiguration, other.CheckpointConfiguration)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (gameStateRedactorConfiguration_ != null) hash ^= GameStateRedactorConfiguration.GetHashCode();
      if (clipsConfiguration_ != null) hash ^= ClipsConfiguration.GetHashCode();
      if (checkpointConfiguration_ != null) hash ^= CheckpointConfiguration.GetHashCode();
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
      if (gameStateRedactorConfiguration_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(GameStateRedactorConfiguration);
      }
      if (clipsConfiguration_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ClipsConfiguration);
      }
      if (checkpointConfiguration_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(CheckpointConfiguration);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (gameStateRedactorConfiguration_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GameStateRedactorConfiguration);
      }
      if (clipsConfiguration_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClipsConfiguration);
      }
      if (checkpointConfiguration_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CheckpointConfiguration);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GREConfiguration other) {
      if (other == null) {
        return;
      }
      if (other.gameStateRedactorConfiguration_ != null) {
        if (gameStateRedactorConfiguration_ == null) {
          GameStateRedactorConfiguration = new global::Alvivik.Ixrera.Gre.External.Messaging.GameStateRedactorConfiguration();
        }
        GameStateRedactorConfiguration.MergeFrom(other.GameStateRedactorConfiguration);
      }
      if (other.clipsConfiguration_ != null) {
        if (clipsConfiguration_ == null) {
          ClipsConfiguration = new global::Alvivik.Ixrera.Gre.External.Messaging.CLIPSConfiguration();
        }
        ClipsConfiguration.MergeFrom(other.ClipsConfiguration);
      }
      if (other.checkpointConfiguration_ != null) {
        if (checkpointConfiguration_ == null) {
          CheckpointConfiguration = new global::Alvivik.Ixrera.Gre.External.Messaging.CheckpointConfiguration();
        }
        CheckpointConfiguration.MergeFrom(other.CheckpointConfiguration);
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
            if (gameStateRedactorConfiguration_ == null) {
              GameStateRedactorConfiguration = new global::Alvivik.Ixrera.Gre.External.Messaging.GameStateRedactorConfiguration();
            }
            input.ReadMessage(GameStateRedactorConfiguration);
            break;
          }
          case 18: {
            if (clipsConfiguration_ == null) {
              ClipsConfiguration = new global::Alvivik.Ixrera.Gre.External.Messaging.CLIPSConfiguration();
            }
            input.ReadMessage(ClipsConfiguration);
            break;
          }
          case 26: {
            if (checkpointConfiguration_ == null) {
              CheckpointConfiguration = new global::Alvivik.Ixrera.Gre.External.Messaging.CheckpointConfiguration();
            }
            input.ReadMessage(CheckpointConfiguration);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GREConfigRequest : pb::IMessage<GREConfigRequest>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREConfigRequest> _parser = new pb::MessageParser<GREConfigRequest>(() => new GREConfigRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREConfigRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREConfigRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREConfigRequest(GREConfigRequest other) : this() {
      greConfiguration_ = other.greConfiguration_ != null ? other.greConfiguration_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREConfigRequest Clone() {
      return new GREConfigRequest(this);
    }

    /// <summary>Field number for the "greConfiguration" field.</summary>
    public const int GreConfigurationFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.GREConfiguration greConfiguration_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.GREConfiguration GreConfiguration {
      get { return greConfiguration_; }
      set {
        greConfiguration_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GREConfigRequest);
    }

    public bool Equals(GREConfigRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(GreConfiguration, other.GreConfiguration)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (greConfiguration_ != null) hash ^= GreConfiguration.GetHashCode();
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
      if (greConfiguration_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(GreConfiguration);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (greConfiguration_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GreConfiguration);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GREConfigRequest other) {
      if (other == null) {
        return;
      }
      if (other.greConfiguration_ != null) {
        if (greConfiguration_ == null) {
          GreConfiguration = new global::Alvivik.Ixrera.Gre.External.Messaging.GREConfiguration();
        }
        GreConfiguration.MergeFrom(other.GreConfiguration);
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
            if (greConfiguration_ == null) {
              GreConfiguration = new global::Alvivik.Ixrera.Gre.External.Messaging.GREConfiguration();
            }
            input.ReadMessage(GreConfiguration);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GREDestroyRequest : pb::IMessage<GREDestroyRequest>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREDestroyRequest> _parser = new pb::MessageParser<GREDestroyRequest>(() => new GREDestroyRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREDestroyRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREDestroyRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREDestroyRequest(GREDestroyRequest other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREDestroyRequest Clone() {
      return new GREDestroyRequest(this);
    }

    public override bool Equals(object other) {
      return Equals(other as GREDestroyRequest);
    }

    public bool Equals(GREDestroyRequest other) {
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

    public void MergeFrom(GREDestroyRequest other) {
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
  public sealed partial class GREStartMatchRequest : pb::IMessage<GREStartMatchRequest>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREStartMatchRequest> _parser = new pb::MessageParser<GREStartMatchRequest>(() => new GREStartMatchRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREStartMatchRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREStartMatchRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREStartMatchRequest(GREStartMatchRequest other) : this() {
      matchConfig_ = other.matchConfig_ != null ? other.matchConfig_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREStartMatchRequest Clone() {
      return new GREStartMatchRequest(this);
    }

    /// <summary>Field number for the "matchConfig" field.</summary>
    public const int MatchConfigFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.MatchConfig matchConfig_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.MatchConfig MatchConfig {
      get { return matchConfig_; }
      set {
        matchConfig_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GREStartMatchRequest);
    }

    public bool Equals(GREStartMatchRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(MatchConfig, other.MatchConfig)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (matchConfig_ != null) hash ^= MatchConfig.GetHashCode();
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
      if (matchConfig_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(MatchConfig);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (matchConfig_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MatchConfig);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GREStartMatchRequest other) {
      if (other == null) {
        return;
      }
      if (other.matchConfig_ != null) {
        if (matchConfig_ == null) {
          MatchConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchConfig();
        }
        MatchConfig.MergeFrom(other.MatchConfig);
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
            if (matchConfig_ == null) {
              MatchConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.MatchConfig();
            }
            input.ReadMessage(MatchConfig);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GREResumeMatchRequest : pb::IMessage<GREResumeMatchRequest>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREResumeMatchRequest> _parser = new pb::MessageParser<GREResumeMatchRequest>(() => new GREResumeMatchRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREResumeMatchRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREResumeMatchRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREResumeMatchRequest(GREResumeMatchRequest other) : this() {
      binaryGameState_ = other.binaryGameState_ != null ? other.binaryGameState_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREResumeMatchRequest Clone() {
      return new GREResumeMatchRequest(this);
    }

    /// <summary>Field number for the "binaryGameState" field.</summary>
    public const int BinaryGameStateFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState binaryGameState_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState BinaryGameState {
      get { return binaryGameState_; }
      set {
        binaryGameState_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GREResumeMatchRequest);
    }

    public bool Equals(GREResumeMatchRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BinaryGameState, other.BinaryGameState)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (binaryGameState_ != null) hash ^= BinaryGameState.GetHashCode();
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
      if (binaryGameState_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BinaryGameState);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (binaryGameState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BinaryGameState);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GREResumeMatchRequest other) {
      if (other == null) {
        return;
      }
      if (other.binaryGameState_ != null) {
        if (binaryGameState_ == null) {
          BinaryGameState = new global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState();
        }
        BinaryGameState.MergeFrom(other.BinaryGameState);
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
            if (binaryGameState_ == null) {
              BinaryGameState = new global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState();
            }
            input.ReadMessage(BinaryGameState);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GRECheckpointRequest : pb::IMessage<GRECheckpointRequest>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GRECheckpointRequest> _parser = new pb::MessageParser<GRECheckpointRequest>(() => new GRECheckpointRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GRECheckpointRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GRECheckpointRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GRECheckpointRequest(GRECheckpointRequest other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GRECheckpointRequest Clone() {
      return new GRECheckpointRequest(this);
    }

    public override bool Equals(object other) {
      return Equals(other as GRECheckpointRequest);
    }

    public bool Equals(GRECheckpointRequest other) {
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

    public void MergeFrom(GRECheckpointRequest other) {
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
  public sealed partial class GRERestoreRequest : pb::IMessage<GRERestoreRequest>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GRERestoreRequest> _parser = new pb::MessageParser<GRERestoreRequest>(() => new GRERestoreRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GRERestoreRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GRERestoreRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GRERestoreRequest(GRERestoreRequest other) : this() {
      binaryGameState_ = other.binaryGameState_ != null ? other.binaryGameState_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GRERestoreRequest Clone() {
      return new GRERestoreRequest(this);
    }

    /// <summary>Field number for the "binaryGameState" field.</summary>
    public const int BinaryGameStateFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState binaryGameState_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState BinaryGameState {
      get { return binaryGameState_; }
      set {
        binaryGameState_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GRERestoreRequest);
    }

    public bool Equals(GRERestoreRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BinaryGameState, other.BinaryGameState)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (binaryGameState_ != null) hash ^= BinaryGameState.GetHashCode();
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
      if (binaryGameState_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BinaryGameState);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (binaryGameState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BinaryGameState);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GRERestoreRequest other) {
      if (other == null) {
        return;
      }
      if (other.binaryGameState_ != null) {
        if (binaryGameState_ == null) {
          BinaryGameState = new global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState();
        }
        BinaryGameState.MergeFrom(other.BinaryGameState);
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
            if (binaryGameState_ == null) {
              BinaryGameState = new global::Alvivik.Ixrera.Gre.External.Messaging.BinaryGameState();
            }
            input.ReadMessage(BinaryGameState);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GREForceResultRequest : pb::IMessage<GREForceResultRequest>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREForceResultRequest> _parser = new pb::MessageParser<GREForceResultRequest>(() => new GREForceResultRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREForceResultRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[14]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREForceResultRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREForceResultRequest(GREForceResultRequest other) : this() {
      result_ = other.result_ != null ? other.result_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREForceResultRequest Clone() {
      return new GREForceResultRequest(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec result_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GREForceResultRequest);
    }

    public bool Equals(GREForceResultRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Result, other.Result)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (result_ != null) hash ^= Result.GetHashCode();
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
      if (result_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Result);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (result_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GREForceResultRequest other) {
      if (other == null) {
        return;
      }
      if (other.result_ != null) {
        if (result_ == null) {
          Result = new global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec();
        }
        Result.MergeFrom(other.Result);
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
            if (result_ == null) {
              Result = new global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec();
            }
            input.ReadMessage(Result);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ReportResultMessage : pb::IMessage<ReportResultMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<ReportResultMessage> _parser = new pb::MessageParser<ReportResultMessage>(() => new ReportResultMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ReportResultMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReportResultMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ReportResultMessage(ReportResultMessage other) : this() {
      result_ = other.result_ != null ? other.result_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ReportResultMessage Clone() {
      return new ReportResultMessage(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec result_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ReportResultMessage);
    }

    public bool Equals(ReportResultMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Result, other.Result)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (result_ != null) hash ^= Result.GetHashCode();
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
      if (result_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Result);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (result_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ReportResultMessage other) {
      if (other == null) {
        return;
      }
      if (other.result_ != null) {
        if (result_ == null) {
          Result = new global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec();
        }
        Result.MergeFrom(other.Result);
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
            if (result_ == null) {
              Result = new global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec();
            }
            input.ReadMessage(Result);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GREScheduledMessage : pb::IMessage<GREScheduledMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREScheduledMessage> _parser = new pb::MessageParser<GREScheduledMessage>(() => new GREScheduledMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREScheduledMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREScheduledMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREScheduledMessage(GREScheduledMessage other) : this() {
      timerId_ = other.timerId_;
      delayMs_ = other.delayMs_;
      message_ = other.message_ != null ? other.message_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREScheduledMessage Clone() {
      return new GREScheduledMessage(this);
    }

    /// <summary>Field number for the "timerId" field.</summary>
    public const int TimerIdFieldNumber = 1;
    private uint timerId_;
    public uint TimerId {
      get { return timerId_; }
      set {
        timerId_ = value;
      }
    }

    /// <summary>Field number for the "delayMs" field.</summary>
    public const int DelayMsFieldNumber = 2;
    private int delayMs_;
    public int DelayMs {
      get { return delayMs_; }
      set {
        delayMs_ = value;
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 3;
    private global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage message_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage Message {
      get { return message_; }
      set {
        message_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GREScheduledMessage);
    }

    public bool Equals(GREScheduledMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TimerId != other.TimerId) return false;
      if (DelayMs != other.DelayMs) return false;
      if (!object.Equals(Message, other.Message)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (TimerId != 0) hash ^= TimerId.GetHashCode();
      if (DelayMs != 0) hash ^= DelayMs.GetHashCode();
      if (message_ != null) hash ^= Message.GetHashCode();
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
      if (TimerId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(TimerId);
      }
      if (DelayMs != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DelayMs);
      }
      if (message_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Message);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (TimerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimerId);
      }
      if (DelayMs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DelayMs);
      }
      if (message_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Message);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GREScheduledMessage other) {
      if (other == null) {
        return;
      }
      if (other.TimerId != 0) {
        TimerId = other.TimerId;
      }
      if (other.DelayMs != 0) {
        DelayMs = other.DelayMs;
      }
      if (other.message_ != null) {
        if (message_ == null) {
          Message = new global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage();
        }
        Message.MergeFrom(other.Message);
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
            TimerId = input.ReadUInt32();
            break;
          }
          case 16: {
            DelayMs = input.ReadInt32();
            break;
          }
          case 26: {
            if (message_ == null) {
              Message = new global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage();
            }
            input.ReadMessage(Message);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GREEnqueuedMessage : pb::IMessage<GREEnqueuedMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREEnqueuedMessage> _parser = new pb::MessageParser<GREEnqueuedMessage>(() => new GREEnqueuedMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREEnqueuedMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREEnqueuedMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREEnqueuedMessage(GREEnqueuedMessage other) : this() {
      message_ = other.message_ != null ? other.message_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREEnqueuedMessage Clone() {
      return new GREEnqueuedMessage(this);
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage message_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage Message {
      get { return message_; }
      set {
        message_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GREEnqueuedMessage);
    }

    public bool Equals(GREEnqueuedMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Message, other.Message)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (message_ != null) hash ^= Message.GetHashCode();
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
      if (message_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Message);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (message_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Message);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GREEnqueuedMessage other) {
      if (other == null) {
        return;
      }
      if (other.message_ != null) {
        if (message_ == null) {
          Message = new global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage();
        }
        Message.MergeFrom(other.Message);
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
            if (message_ == null) {
              Message = new global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage();
            }
            input.ReadMessage(Message);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GRECancelScheduledMessage : pb::IMessage<GRECancelScheduledMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GRECancelScheduledMessage> _parser = new pb::MessageParser<GRECancelScheduledMessage>(() => new GRECancelScheduledMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GRECancelScheduledMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GRECancelScheduledMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GRECancelScheduledMessage(GRECancelScheduledMessage other) : this() {
      timerId_ = other.timerId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GRECancelScheduledMessage Clone() {
      return new GRECancelScheduledMessage(this);
    }

    /// <summary>Field number for the "timerId" field.</summary>
    public const int TimerIdFieldNumber = 1;
    private uint timerId_;
    public uint TimerId {
      get { return timerId_; }
      set {
        timerId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GRECancelScheduledMessage);
    }

    public bool Equals(GRECancelScheduledMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TimerId != other.TimerId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (TimerId != 0) hash ^= TimerId.GetHashCode();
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
      if (TimerId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(TimerId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (TimerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimerId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GRECancelScheduledMessage other) {
      if (other == null) {
        return;
      }
      if (other.TimerId != 0) {
        TimerId = other.TimerId;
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
            TimerId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GRETimerExpiredMessage : pb::IMessage<GRETimerExpiredMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GRETimerExpiredMessage> _parser = new pb::MessageParser<GRETimerExpiredMessage>(() => new GRETimerExpiredMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GRETimerExpiredMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GRETimerExpiredMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GRETimerExpiredMessage(GRETimerExpiredMessage other) : this() {
      expiredTimerId_ = other.expiredTimerId_;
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

    public GRETimerExpiredMessage Clone() {
      return new GRETimerExpiredMessage(this);
    }

    /// <summary>Field number for the "expiredTimerId" field.</summary>
    public const int ExpiredTimerIdFieldNumber = 1;
    private uint expiredTimerId_;
    public uint ExpiredTimerId {
      get { return expiredTimerId_; }
      set {
        expiredTimerId_ = value;
      }
    }

    /// <summary>Field number for the "serverToGREMessage" field.</summary>
    public const int ServerToGREMessageFieldNumber = 2;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage ServerToGREMessage {
      get { return messageCase_ == MessageOneofCase.ServerToGREMessage ? (global::Alvivik.Ixrera.Gre.External.Messaging.ServerToGREMessage) message_ : null; }
      set {
        message_ = value;
        messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ServerToGREMessage;
      }
    }

    /// <summary>Field number for the "clientToGREMessage" field.</summary>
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
      return Equals(other as GRETimerExpiredMessage);
    }

    public bool Equals(GRETimerExpiredMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ExpiredTimerId != other.ExpiredTimerId) return false;
      if (!object.Equals(ServerToGREMessage, other.ServerToGREMessage)) return false;
      if (!object.Equals(ClientToGREMessage, other.ClientToGREMessage)) return false;
      if (MessageCase != other.MessageCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ExpiredTimerId != 0) hash ^= ExpiredTimerId.GetHashCode();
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
      if (ExpiredTimerId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ExpiredTimerId);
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
      if (ExpiredTimerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ExpiredTimerId);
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

    public void MergeFrom(GRETimerExpiredMessage other) {
      if (other == null) {
        return;
      }
      if (other.ExpiredTimerId != 0) {
        ExpiredTimerId = other.ExpiredTimerId;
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
            ExpiredTimerId = input.ReadUInt32();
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
  public sealed partial class GREDequeuedMessage : pb::IMessage<GREDequeuedMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREDequeuedMessage> _parser = new pb::MessageParser<GREDequeuedMessage>(() => new GREDequeuedMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREDequeuedMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREDequeuedMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREDequeuedMessage(GREDequeuedMessage other) : this() {
      message_ = other.message_ != null ? other.message_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREDequeuedMessage Clone() {
      return new GREDequeuedMessage(this);
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage message_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage Message {
      get { return message_; }
      set {
        message_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GREDequeuedMessage);
    }

    public bool Equals(GREDequeuedMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Message, other.Message)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (message_ != null) hash ^= Message.GetHashCode();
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
      if (message_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Message);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (message_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Message);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GREDequeuedMessage other) {
      if (other == null) {
        return;
      }
      if (other.message_ != null) {
        if (message_ == null) {
          Message = new global::Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage();
        }
        Message.MergeFrom(other.Message);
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
            if (message_ == null) {
              Message = new global::Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage();
            }
            input.ReadMessage(Message);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GREExpireTimerRequest : pb::IMessage<GREExpireTimerRequest>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREExpireTimerRequest> _parser = new pb::MessageParser<GREExpireTimerRequest>(() => new GREExpireTimerRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREExpireTimerRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREExpireTimerRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREExpireTimerRequest(GREExpireTimerRequest other) : this() {
      timerId_ = other.timerId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREExpireTimerRequest Clone() {
      return new GREExpireTimerRequest(this);
    }

    /// <summary>Field number for the "timerId" field.</summary>
    public const int TimerIdFieldNumber = 1;
    private uint timerId_;
    public uint TimerId {
      get { return timerId_; }
      set {
        timerId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GREExpireTimerRequest);
    }

    public bool Equals(GREExpireTimerRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TimerId != other.TimerId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (TimerId != 0) hash ^= TimerId.GetHashCode();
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
      if (TimerId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(TimerId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (TimerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimerId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GREExpireTimerRequest other) {
      if (other == null) {
        return;
      }
      if (other.TimerId != 0) {
        TimerId = other.TimerId;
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
            TimerId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GREElapseTimeRequest : pb::IMessage<GREElapseTimeRequest>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREElapseTimeRequest> _parser = new pb::MessageParser<GREElapseTimeRequest>(() => new GREElapseTimeRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREElapseTimeRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREElapseTimeRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREElapseTimeRequest(GREElapseTimeRequest other) : this() {
      timerId_ = other.timerId_;
      timeMs_ = other.timeMs_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREElapseTimeRequest Clone() {
      return new GREElapseTimeRequest(this);
    }

    /// <summary>Field number for the "timerId" field.</summary>
    public const int TimerIdFieldNumber = 1;
    private uint timerId_;
    public uint TimerId {
      get { return timerId_; }
      set {
        timerId_ = value;
      }
    }

    /// <summary>Field number for the "timeMs" field.</summary>
    public const int TimeMsFieldNumber = 2;
    private uint timeMs_;
    public uint TimeMs {
      get { return timeMs_; }
      set {
        timeMs_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GREElapseTimeRequest);
    }

    public bool Equals(GREElapseTimeRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TimerId != other.TimerId) return false;
      if (TimeMs != other.TimeMs) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (TimerId != 0) hash ^= TimerId.GetHashCode();
      if (TimeMs != 0) hash ^= TimeMs.GetHashCode();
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
      if (TimerId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(TimerId);
      }
      if (TimeMs != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(TimeMs);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (TimerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimerId);
      }
      if (TimeMs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimeMs);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GREElapseTimeRequest other) {
      if (other == null) {
        return;
      }
      if (other.TimerId != 0) {
        TimerId = other.TimerId;
      }
      if (other.TimeMs != 0) {
        TimeMs = other.TimeMs;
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
            TimerId = input.ReadUInt32();
            break;
          }
          case 16: {
            TimeMs = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GRETickMessage : pb::IMessage<GRETickMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GRETickMessage> _parser = new pb::MessageParser<GRETickMessage>(() => new GRETickMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GRETickMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[23]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GRETickMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GRETickMessage(GRETickMessage other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GRETickMessage Clone() {
      return new GRETickMessage(this);
    }

    public override bool Equals(object other) {
      return Equals(other as GRETickMessage);
    }

    public bool Equals(GRETickMessage other) {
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

    public void MergeFrom(GRETickMessage other) {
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
  public sealed partial class GRETimeoutMessage : pb::IMessage<GRETimeoutMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GRETimeoutMessage> _parser = new pb::MessageParser<GRETimeoutMessage>(() => new GRETimeoutMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GRETimeoutMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[24]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GRETimeoutMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GRETimeoutMessage(GRETimeoutMessage other) : this() {
      seatId_ = other.seatId_;
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GRETimeoutMessage Clone() {
      return new GRETimeoutMessage(this);
    }

    /// <summary>Field number for the "seatId" field.</summary>
    public const int SeatIdFieldNumber = 1;
    private uint seatId_;
    public uint SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutType type_ = global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutType.None;
    [global::System.ObsoleteAttribute]
    public global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GRETimeoutMessage);
    }

    public bool Equals(GRETimeoutMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatId != other.SeatId) return false;
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      if (Type != global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutType.None) hash ^= Type.GetHashCode();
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
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SeatId);
      }
      if (Type != global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutType.None) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SeatId);
      }
      if (Type != global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GRETimeoutMessage other) {
      if (other == null) {
        return;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
      if (other.Type != global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutType.None) {
        Type = other.Type;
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
            SeatId = input.ReadUInt32();
            break;
          }
          case 16: {
            Type = (global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GREStartDelayedTimerMessage : pb::IMessage<GREStartDelayedTimerMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREStartDelayedTimerMessage> _parser = new pb::MessageParser<GREStartDelayedTimerMessage>(() => new GREStartDelayedTimerMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREStartDelayedTimerMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[25]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREStartDelayedTimerMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREStartDelayedTimerMessage(GREStartDelayedTimerMessage other) : this() {
      seatId_ = other.seatId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREStartDelayedTimerMessage Clone() {
      return new GREStartDelayedTimerMessage(this);
    }

    /// <summary>Field number for the "seatId" field.</summary>
    public const int SeatIdFieldNumber = 1;
    private uint seatId_;
    public uint SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GREStartDelayedTimerMessage);
    }

    public bool Equals(GREStartDelayedTimerMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatId != other.SeatId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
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
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SeatId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SeatId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GREStartDelayedTimerMessage other) {
      if (other == null) {
        return;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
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
            SeatId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GREAssignPriorityMessage : pb::IMessage<GREAssignPriorityMessage>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREAssignPriorityMessage> _parser = new pb::MessageParser<GREAssignPriorityMessage>(() => new GREAssignPriorityMessage());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREAssignPriorityMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[26]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREAssignPriorityMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREAssignPriorityMessage(GREAssignPriorityMessage other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREAssignPriorityMessage Clone() {
      return new GREAssignPriorityMessage(this);
    }

    public override bool Equals(object other) {
      return Equals(other as GREAssignPriorityMessage);
    }

    public bool Equals(GREAssignPriorityMessage other) {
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

    public void MergeFrom(GREAssignPriorityMessage other) {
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
  public sealed partial class GREInterpretRequest : pb::IMessage<GREInterpretRequest>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GREInterpretRequest> _parser = new pb::MessageParser<GREInterpretRequest>(() => new GREInterpretRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GREInterpretRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[27]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GREInterpretRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    public GREInterpretRequest(GREInterpretRequest other) : this() {
      clips_ = other.clips_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public GREInterpretRequest Clone() {
      return new GREInterpretRequest(this);
    }

    /// <summary>Field number for the "clips" field.</summary>
    public const int ClipsFieldNumber = 1;
    private string clips_ = "";
    public string Clips {
      get { return clips_; }
      set {
        clips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GREInterpretRequest);
    }

    public bool Equals(GREInterpretRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Clips != other.Clips) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Clips.Length != 0) hash ^= Clips.GetHashCode();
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
      if (Clips.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Clips);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Clips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Clips);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GREInterpretRequest other) {
      if (other == null) {
        return;
      }
      if (other.Clips.Length != 0) {
        Clips = other.Clips;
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
            Clips = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TestConfig : pb::IMessage<TestConfig>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<TestConfig> _parser = new pb::MessageParser<TestConfig>(() => new TestConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<TestConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[30]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TestConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public TestConfig(TestConfig other) : this() {
      shuffleRestriction_ = other.shuffleRestriction_;
      startingPlayer_ = other.startingPlayer_;
      useSpecifiedSeed_ = other.useSpecifiedSeed_;
      randomSeed_ = other.randomSeed_;
      useZeroManaCostForCasting_ = other.useZeroManaCostForCasting_;
      useMaxLandsPerTurn_ = other.useMaxLandsPerTurn_;
      treeOfCongress_ = other.treeOfCongress_ != null ? other.treeOfCongress_.Clone() : null;
      enableAchievements_ = other.enableAchievements_;
      disableHiFiGameStateQueueing_ = other.disableHiFiGameStateQueueing_;
      disableGameStateQueueingDuringCancelableActions_ = other.disableGameStateQueueingDuringCancelableActions_;
      disableHiFiGameStates_ = other.disableHiFiGameStates_;
      disableTimers_ = other.disableTimers_;
      randomSeeds_ = other.randomSeeds_.Clone();
      freeMulliganCount_ = other.freeMulliganCount_;
      randomDrawCount_ = other.randomDrawCount_;
      minRandomDrawDistance_ = other.minRandomDrawDistance_;
      maxRandomDrawDistance_ = other.maxRandomDrawDistance_;
      enableAutoAcceptHand_ = other.enableAutoAcceptHand_;
      enableAutoPlay_ = other.enableAutoPlay_;
      disableUnexpectedMessageRecovery_ = other.disableUnexpectedMessageRecovery_;
      disableSideboarding_ = other.disableSideboarding_;
      candidateShuffleCount_ = other.candidateShuffleCount_;
      bestCandidateShuffleCount_ = other.bestCandidateShuffleCount_;
      autoRespondPermission_ = other.autoRespondPermission_ != null ? other.autoRespondPermission_.Clone() : null;
      disableDeferredActionCostPayment_ = other.disableDeferredActionCostPayment_;
      disableIndividualDamageAssignments_ = other.disableIndividualDamageAssignments_;
      disableHiFiSettings_ = other.disableHiFiSettings_;
      enableSideboardLoading_ = other.enableSideboardLoading_;
      disableUniqueAbilityActivations_ = other.disableUniqueAbilityActivations_;
      enablePredictions_ = other.enablePredictions_;
      enableDamageOrdering_ = other.enableDamageOrdering_;
      disableHiFiAchievements_ = other.disableHiFiAchievements_;
      disableAmortizedAutoPassing_ = other.disableAmortizedAutoPassing_;
      isReplaying_ = other.isReplaying_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TestConfig Clone() {
      return new TestConfig(this);
    }

    /// <summary>Field number for the "shuffleRestriction" field.</summary>
    public const int ShuffleRestrictionFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction shuffleRestriction_ = global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction.None;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction ShuffleRestriction {
      get { return shuffleRestriction_; }
      set {
        shuffleRestriction_ = value;
      }
    }

    /// <summary>Field number for the "startingPlayer" field.</summary>
    public const int StartingPlayerFieldNumber = 2;
    private uint startingPlayer_;
    public uint StartingPlayer {
      get { return startingPlayer_; }
      set {
        startingPlayer_ = value;
      }
    }

    /// <summary>Field number for the "useSpecifiedSeed" field.</summary>
    public const int UseSpecifiedSeedFieldNumber = 3;
    private bool useSpecifiedSeed_;
    public bool UseSpecifiedSeed {
      get { return useSpecifiedSeed_; }
      set {
        useSpecifiedSeed_ = value;
      }
    }

    /// <summary>Field number for the "randomSeed" field.</summary>
    public const int RandomSeedFieldNumber = 4;
    private uint randomSeed_;
    public uint RandomSeed {
      get { return randomSeed_; }
      set {
        randomSeed_ = value;
      }
    }

    /// <summary>Field number for the "useZeroManaCostForCasting" field.</summary>
    public const int UseZeroManaCostForCastingFieldNumber = 5;
    private bool useZeroManaCostForCasting_;
    public bool UseZeroManaCostForCasting {
      get { return useZeroManaCostForCasting_; }
      set {
        useZeroManaCostForCasting_ = value;
      }
    }

    /// <summary>Field number for the "useMaxLandsPerTurn" field.</summary>
    public const int UseMaxLandsPerTurnFieldNumber = 6;
    private uint useMaxLandsPerTurn_;
    public uint UseMaxLandsPerTurn {
      get { return useMaxLandsPerTurn_; }
      set {
        useMaxLandsPerTurn_ = value;
      }
    }

    /// <summary>Field number for the "treeOfCongress" field.</summary>
    public const int TreeOfCongressFieldNumber = 7;
    private global::Alvivik.Ixrera.Gre.External.Messaging.TreeOfCongress treeOfCongress_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.TreeOfCongress TreeOfCongress {
      get { return treeOfCongress_; }
      set {
        treeOfCongress_ = value;
      }
    }

    /// <summary>Field number for the "enableAchievements" field.</summary>
    public const int EnableAchievementsFieldNumber = 8;
    private bool enableAchievements_;
    public bool EnableAchievements {
      get { return enableAchievements_; }
      set {
        enableAchievements_ = value;
      }
    }

    /// <summary>Field number for the "disableHiFiGameStateQueueing" field.</summary>
    public const int DisableHiFiGameStateQueueingFieldNumber = 9;
    private bool disableHiFiGameStateQueueing_;
    public bool DisableHiFiGameStateQueueing {
      get { return disableHiFiGameStateQueueing_; }
      set {
        disableHiFiGameStateQueueing_ = value;
      }
    }

    /// <summary>Field number for the "disableGameStateQueueingDuringCancelableActions" field.</summary>
    public const int DisableGameStateQueueingDuringCancelableActionsFieldNumber = 10;
    private bool disableGameStateQueueingDuringCancelableActions_;
    public bool DisableGameStateQueueingDuringCancelableActions {
      get { return disableGameStateQueueingDuringCancelableActions_; }
      set {
        disableGameStateQueueingDuringCancelableActions_ = value;
      }
    }

    /// <summary>Field number for the "disableHiFiGameStates" field.</summary>
    public const int DisableHiFiGameStatesFieldNumber = 11;
    private bool disableHiFiGameStates_;
    public bool DisableHiFiGameStates {
      get { return disableHiFiGameStates_; }
      set {
        disableHiFiGameStates_ = value;
      }
    }

    /// <summary>Field number for the "disableTimers" field.</summary>
    public const int DisableTimersFieldNumber = 12;
    private bool disableTimers_;
    public bool DisableTimers {
      get { return disableTimers_; }
      set {
        disableTimers_ = value;
      }
    }

    /// <summary>Field number for the "randomSeeds" field.</summary>
    public const int RandomSeedsFieldNumber = 13;
    private static readonly pb::FieldCodec<uint> _repeated_randomSeeds_codec
        = pb::FieldCodec.ForUInt32(106);
    private readonly pbc::RepeatedField<uint> randomSeeds_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> RandomSeeds {
      get { return randomSeeds_; }
    }

    /// <summary>Field number for the "freeMulliganCount" field.</summary>
    public const int FreeMulliganCountFieldNumber = 14;
    private uint freeMulliganCount_;
    public uint FreeMulliganCount {
      get { return freeMulliganCount_; }
      set {
        freeMulliganCount_ = value;
      }
    }

    /// <summary>Field number for the "randomDrawCount" field.</summary>
    public const int RandomDrawCountFieldNumber = 15;
    private uint randomDrawCount_;
    public uint RandomDrawCount {
      get { return randomDrawCount_; }
      set {
        randomDrawCount_ = value;
      }
    }

    /// <summary>Field number for the "minRandomDrawDistance" field.</summary>
    public const int MinRandomDrawDistanceFieldNumber = 16;
    private float minRandomDrawDistance_;
    public float MinRandomDrawDistance {
      get { return minRandomDrawDistance_; }
      set {
        minRandomDrawDistance_ = value;
      }
    }

    /// <summary>Field number for the "maxRandomDrawDistance" field.</summary>
    public const int MaxRandomDrawDistanceFieldNumber = 17;
    private float maxRandomDrawDistance_;
    public float MaxRandomDrawDistance {
      get { return maxRandomDrawDistance_; }
      set {
        maxRandomDrawDistance_ = value;
      }
    }

    /// <summary>Field number for the "enableAutoAcceptHand" field.</summary>
    public const int EnableAutoAcceptHandFieldNumber = 18;
    private bool enableAutoAcceptHand_;
    public bool EnableAutoAcceptHand {
      get { return enableAutoAcceptHand_; }
      set {
        enableAutoAcceptHand_ = value;
      }
    }

    /// <summary>Field number for the "enableAutoPlay" field.</summary>
    public const int EnableAutoPlayFieldNumber = 19;
    private bool enableAutoPlay_;
    public bool EnableAutoPlay {
      get { return enableAutoPlay_; }
      set {
        enableAutoPlay_ = value;
      }
    }

    /// <summary>Field number for the "disableUnexpectedMessageRecovery" field.</summary>
    public const int DisableUnexpectedMessageRecoveryFieldNumber = 20;
    private bool disableUnexpectedMessageRecovery_;
    [global::System.ObsoleteAttribute]
    public bool DisableUnexpectedMessageRecovery {
      get { return disableUnexpectedMessageRecovery_; }
      set {
        disableUnexpectedMessageRecovery_ = value;
      }
    }

    /// <summary>Field number for the "disableSideboarding" field.</summary>
    public const int DisableSideboardingFieldNumber = 21;
    private bool disableSideboarding_;
    public bool DisableSideboarding {
      get { return disableSideboarding_; }
      set {
        disableSideboarding_ = value;
      }
    }

    /// <summary>Field number for the "candidateShuffleCount" field.</summary>
    public const int CandidateShuffleCountFieldNumber = 22;
    private uint candidateShuffleCount_;
    public uint CandidateShuffleCount {
      get { return candidateShuffleCount_; }
      set {
        candidateShuffleCount_ = value;
      }
    }

    /// <summary>Field number for the "bestCandidateShuffleCount" field.</summary>
    public const int BestCandidateShuffleCountFieldNumber = 23;
    private uint bestCandidateShuffleCount_;
    public uint BestCandidateShuffleCount {
      get { return bestCandidateShuffleCount_; }
      set {
        bestCandidateShuffleCount_ = value;
      }
    }

    /// <summary>Field number for the "autoRespondPermission" field.</summary>
    public const int AutoRespondPermissionFieldNumber = 24;
    private global::Alvivik.Ixrera.Gre.External.Messaging.AutoRespondPermission autoRespondPermission_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.AutoRespondPermission AutoRespondPermission {
      get { return autoRespondPermission_; }
      set {
        autoRespondPermission_ = value;
      }
    }

    /// <summary>Field number for the "disableDeferredActionCostPayment" field.</summary>
    public const int DisableDeferredActionCostPaymentFieldNumber = 25;
    private bool disableDeferredActionCostPayment_;
    public bool DisableDeferredActionCostPayment {
      get { return disableDeferredActionCostPayment_; }
      set {
        disableDeferredActionCostPayment_ = value;
      }
    }

    /// <summary>Field number for the "disableIndividualDamageAssignments" field.</summary>
    public const int DisableIndividualDamageAssignmentsFieldNumber = 26;
    private bool disableIndividualDamageAssignments_;
    public bool DisableIndividualDamageAssignments {
      get { return disableIndividualDamageAssignments_; }
      set {
        disableIndividualDamageAssignments_ = value;
      }
    }

    /// <summary>Field number for the "disableHiFiSettings" field.</summary>
    public const int DisableHiFiSettingsFieldNumber = 27;
    private bool disableHiFiSettings_;
    public bool DisableHiFiSettings {
      get { return disableHiFiSettings_; }
      set {
        disableHiFiSettings_ = value;
      }
    }

    /// <summary>Field number for the "enableSideboardLoading" field.</summary>
    public const int EnableSideboardLoadingFieldNumber = 28;
    private bool enableSideboardLoading_;
    public bool EnableSideboardLoading {
      get { return enableSideboardLoading_; }
      set {
        enableSideboardLoading_ = value;
      }
    }

    /// <summary>Field number for the "disableUniqueAbilityActivations" field.</summary>
    public const int DisableUniqueAbilityActivationsFieldNumber = 29;
    private bool disableUniqueAbilityActivations_;
    [global::System.ObsoleteAttribute]
    public bool DisableUniqueAbilityActivations {
      get { return disableUniqueAbilityActivations_; }
      set {
        disableUniqueAbilityActivations_ = value;
      }
    }

    /// <summary>Field number for the "enablePredictions" field.</summary>
    public const int EnablePredictionsFieldNumber = 30;
    private bool enablePredictions_;
    public bool EnablePredictions {
      get { return enablePredictions_; }
      set {
        enablePredictions_ = value;
      }
    }

    /// <summary>Field number for the "enableDamageOrdering" field.</summary>
    public const int EnableDamageOrderingFieldNumber = 31;
    private bool enableDamageOrdering_;
    [global::System.ObsoleteAttribute]
    public bool EnableDamageOrdering {
      get { return enableDamageOrdering_; }
      set {
        enableDamageOrdering_ = value;
      }
    }

    /// <summary>Field number for the "disableHiFiAchievements" field.</summary>
    public const int DisableHiFiAchievementsFieldNumber = 32;
    private bool disableHiFiAchievements_;
    public bool DisableHiFiAchievements {
      get { return disableHiFiAchievements_; }
      set {
        disableHiFiAchievements_ = value;
      }
    }

    /// <summary>Field number for the "disableAmortizedAutoPassing" field.</summary>
    public const int DisableAmortizedAutoPassingFieldNumber = 33;
    private bool disableAmortizedAutoPassing_;
    public bool DisableAmortizedAutoPassing {
      get { return disableAmortizedAutoPassing_; }
      set {
        disableAmortizedAutoPassing_ = value;
      }
    }

    /// <summary>Field number for the "isReplaying" field.</summary>
    public const int IsReplayingFieldNumber = 34;
    private bool isReplaying_;
    public bool IsReplaying {
      get { return isReplaying_; }
      set {
        isReplaying_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TestConfig);
    }

    public bool Equals(TestConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShuffleRestriction != other.ShuffleRestriction) return false;
      if (StartingPlayer != other.StartingPlayer) return false;
      if (UseSpecifiedSeed != other.UseSpecifiedSeed) return false;
      if (RandomSeed != other.RandomSeed) return false;
      if (UseZeroManaCostForCasting != other.UseZeroManaCostForCasting) return false;
      if (UseMaxLandsPerTurn != other.UseMaxLandsPerTurn) return false;
      if (!object.Equals(TreeOfCongress, other.TreeOfCongress)) return false;
      if (EnableAchievements != other.EnableAchievements) return false;
      if (DisableHiFiGameStateQueueing != other.DisableHiFiGameStateQueueing) return false;
      if (DisableGameStateQueueingDuringCancelableActions != other.DisableGameStateQueueingDuringCancelableActions) return false;
      if (DisableHiFiGameStates != other.DisableHiFiGameStates) return false;
      if (DisableTimers != other.DisableTimers) return false;
      if(!randomSeeds_.Equals(other.randomSeeds_)) return false;
      if (FreeMulliganCount != other.FreeMulliganCount) return false;
      if (RandomDrawCount != other.RandomDrawCount) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MinRandomDrawDistance, other.MinRandomDrawDistance)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxRandomDrawDistance, other.MaxRandomDrawDistance)) return false;
      if (EnableAutoAcceptHand != other.EnableAutoAcceptHand) return false;
      if (EnableAutoPlay != other.EnableAutoPlay) return false;
      if (DisableUnexpectedMessageRecovery != other.DisableUnexpectedMessageRecovery) return false;
      if (DisableSideboarding != other.DisableSideboarding) return false;
      if (CandidateShuffleCount != other.CandidateShuffleCount) return false;
      if (BestCandidateShuffleCount != other.BestCandidateShuffleCount) return false;
      if (!object.Equals(AutoRespondPermission, other.AutoRespondPermission)) return false;
      if (DisableDeferredActionCostPayment != other.DisableDeferredActionCostPayment) return false;
      if (DisableIndividualDamageAssignments != other.DisableIndividualDamageAssignments) return false;
      if (DisableHiFiSettings != other.DisableHiFiSettings) return false;
      if (EnableSideboardLoading != other.EnableSideboardLoading) return false;
      if (DisableUniqueAbilityActivations != other.DisableUniqueAbilityActivations) return false;
      if (EnablePredictions != other.EnablePredictions) return false;
      if (EnableDamageOrdering != other.EnableDamageOrdering) return false;
      if (DisableHiFiAchievements != other.DisableHiFiAchievements) return false;
      if (DisableAmortizedAutoPassing != other.DisableAmortizedAutoPassing) return false;
      if (IsReplaying != other.IsReplaying) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ShuffleRestriction != global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction.None) hash ^= ShuffleRestriction.GetHashCode();
      if (StartingPlayer != 0) hash ^= StartingPlayer.GetHashCode();
      if (UseSpecifiedSeed != false) hash ^= UseSpecifiedSeed.GetHashCode();
      if (RandomSeed != 0) hash ^= RandomSeed.GetHashCode();
      if (UseZeroManaCostForCasting != false) hash ^= UseZeroManaCostForCasting.GetHashCode();
      if (UseMaxLandsPerTurn != 0) hash ^= UseMaxLandsPerTurn.GetHashCode();
      if (treeOfCongress_ != null) hash ^= TreeOfCongress.GetHashCode();
      if (EnableAchievements != false) hash ^= EnableAchievements.GetHashCode();
      if (DisableHiFiGameStateQueueing != false) hash ^= DisableHiFiGameStateQueueing.GetHashCode();
      if (DisableGameStateQueueingDuringCancelableActions != false) hash ^= DisableGameStateQueueingDuringCancelableActions.GetHashCode();
      if (DisableHiFiGameStates != false) hash ^= DisableHiFiGameStates.GetHashCode();
      if (DisableTimers != false) hash ^= DisableTimers.GetHashCode();
      hash ^= randomSeeds_.GetHashCode();
      if (FreeMulliganCount != 0) hash ^= FreeMulliganCount.GetHashCode();
      if (RandomDrawCount != 0) hash ^= RandomDrawCount.GetHashCode();
      if (MinRandomDrawDistance != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MinRandomDrawDistance);
      if (MaxRandomDrawDistance != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxRandomDrawDistance);
      if (EnableAutoAcceptHand != false) hash ^= EnableAutoAcceptHand.GetHashCode();
      if (EnableAutoPlay != false) hash ^= EnableAutoPlay.GetHashCode();
      if (DisableUnexpectedMessageRecovery != false) hash ^= DisableUnexpectedMessageRecovery.GetHashCode();
      if (DisableSideboarding != false) hash ^= DisableSideboarding.GetHashCode();
      if (CandidateShuffleCount != 0) hash ^= CandidateShuffleCount.GetHashCode();
      if (BestCandidateShuffleCount != 0) hash ^= BestCandidateShuffleCount.GetHashCode();
      if (autoRespondPermission_ != null) hash ^= AutoRespondPermission.GetHashCode();
      if (DisableDeferredActionCostPayment != false) hash ^= DisableDeferredActionCostPayment.GetHashCode();
      if (DisableIndividualDamageAssignments != false) hash ^= DisableIndividualDamageAssignments.GetHashCode();
      if (DisableHiFiSettings != false) hash ^= DisableHiFiSettings.GetHashCode();
      if (EnableSideboardLoading != false) hash ^= EnableSideboardLoading.GetHashCode();
      if (DisableUniqueAbilityActivations != false) hash ^= DisableUniqueAbilityActivations.GetHashCode();
      if (EnablePredictions != false) hash ^= EnablePredictions.GetHashCode();
      if (EnableDamageOrdering != false) hash ^= EnableDamageOrdering.GetHashCode();
      if (DisableHiFiAchievements != false) hash ^= DisableHiFiAchievements.GetHashCode();
      if (DisableAmortizedAutoPassing != false) hash ^= DisableAmortizedAutoPassing.GetHashCode();
      if (IsReplaying != false) hash ^= IsReplaying.GetHashCode();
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
      if (ShuffleRestriction != global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction.None) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ShuffleRestriction);
      }
      if (StartingPlayer != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(StartingPlayer);
      }
      if (UseSpecifiedSeed != false) {
        output.WriteRawTag(24);
        output.WriteBool(UseSpecifiedSeed);
      }
      if (RandomSeed != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(RandomSeed);
      }
      if (UseZeroManaCostForCasting != false) {
        output.WriteRawTag(40);
        output.WriteBool(UseZeroManaCostForCasting);
      }
      if (UseMaxLandsPerTurn != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(UseMaxLandsPerTurn);
      }
      if (treeOfCongress_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(TreeOfCongress);
      }
      if (EnableAchievements != false) {
        output.WriteRawTag(64);
        output.WriteBool(EnableAchievements);
      }
      if (DisableHiFiGameStateQueueing != false) {
        output.WriteRawTag(72);
        output.WriteBool(DisableHiFiGameStateQueueing);
      }
      if (DisableGameStateQueueingDuringCancelableActions != false) {
        output.WriteRawTag(80);
        output.WriteBool(DisableGameStateQueueingDuringCancelableActions);
      }
      if (DisableHiFiGameStates != false) {
        output.WriteRawTag(88);
        output.WriteBool(DisableHiFiGameStates);
      }
      if (DisableTimers != false) {
        output.WriteRawTag(96);
        output.WriteBool(DisableTimers);
      }
      randomSeeds_.WriteTo(ref output, _repeated_randomSeeds_codec);
      if (FreeMulliganCount != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(FreeMulliganCount);
      }
      if (RandomDrawCount != 0) {
        output.WriteRawTag(120);
        output.WriteUInt32(RandomDrawCount);
      }
      if (MinRandomDrawDistance != 0F) {
        output.WriteRawTag(133, 1);
        output.WriteFloat(MinRandomDrawDistance);
      }
      if (MaxRandomDrawDistance != 0F) {
        output.WriteRawTag(141, 1);
        output.WriteFloat(MaxRandomDrawDistance);
      }
      if (EnableAutoAcceptHand != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(EnableAutoAcceptHand);
      }
      if (EnableAutoPlay != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(EnableAutoPlay);
      }
      if (DisableUnexpectedMessageRecovery != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(DisableUnexpectedMessageRecovery);
      }
      if (DisableSideboarding != false) {
        output.WriteRawTag(168, 1);
        output.WriteBool(DisableSideboarding);
      }
      if (CandidateShuffleCount != 0) {
        output.WriteRawTag(176, 1);
        output.WriteUInt32(CandidateShuffleCount);
      }
      if (BestCandidateShuffleCount != 0) {
        output.WriteRawTag(184, 1);
        output.WriteUInt32(BestCandidateShuffleCount);
      }
      if (autoRespondPermission_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(AutoRespondPermission);
      }
      if (DisableDeferredActionCostPayment != false) {
        output.WriteRawTag(200, 1);
        output.WriteBool(DisableDeferredActionCostPayment);
      }
      if (DisableIndividualDamageAssignments != false) {
        output.WriteRawTag(208, 1);
        output.WriteBool(DisableIndividualDamageAssignments);
      }
      if (DisableHiFiSettings != false) {
        output.WriteRawTag(216, 1);
        output.WriteBool(DisableHiFiSettings);
      }
      if (EnableSideboardLoading != false) {
        output.WriteRawTag(224, 1);
        output.WriteBool(EnableSideboardLoading);
      }
      if (DisableUniqueAbilityActivations != false) {
        output.WriteRawTag(232, 1);
        output.WriteBool(DisableUniqueAbilityActivations);
      }
      if (EnablePredictions != false) {
        output.WriteRawTag(240, 1);
        output.WriteBool(EnablePredictions);
      }
      if (EnableDamageOrdering != false) {
        output.WriteRawTag(248, 1);
        output.WriteBool(EnableDamageOrdering);
      }
      if (DisableHiFiAchievements != false) {
        output.WriteRawTag(128, 2);
        output.WriteBool(DisableHiFiAchievements);
      }
      if (DisableAmortizedAutoPassing != false) {
        output.WriteRawTag(136, 2);
        output.WriteBool(DisableAmortizedAutoPassing);
      }
      if (IsReplaying != false) {
        output.WriteRawTag(144, 2);
        output.WriteBool(IsReplaying);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ShuffleRestriction != global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ShuffleRestriction);
      }
      if (StartingPlayer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StartingPlayer);
      }
      if (UseSpecifiedSeed != false) {
        size += 1 + 1;
      }
      if (RandomSeed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RandomSeed);
      }
      if (UseZeroManaCostForCasting != false) {
        size += 1 + 1;
      }
      if (UseMaxLandsPerTurn != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UseMaxLandsPerTurn);
      }
      if (treeOfCongress_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TreeOfCongress);
      }
      if (EnableAchievements != false) {
        size += 1 + 1;
      }
      if (DisableHiFiGameStateQueueing != false) {
        size += 1 + 1;
      }
      if (DisableGameStateQueueingDuringCancelableActions != false) {
        size += 1 + 1;
      }
      if (DisableHiFiGameStates != false) {
        size += 1 + 1;
      }
      if (DisableTimers != false) {
        size += 1 + 1;
      }
      size += randomSeeds_.CalculateSize(_repeated_randomSeeds_codec);
      if (FreeMulliganCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FreeMulliganCount);
      }
      if (RandomDrawCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RandomDrawCount);
      }
      if (MinRandomDrawDistance != 0F) {
        size += 2 + 4;
      }
      if (MaxRandomDrawDistance != 0F) {
        size += 2 + 4;
      }
      if (EnableAutoAcceptHand != false) {
        size += 2 + 1;
      }
      if (EnableAutoPlay != false) {
        size += 2 + 1;
      }
      if (DisableUnexpectedMessageRecovery != false) {
        size += 2 + 1;
      }
      if (DisableSideboarding != false) {
        size += 2 + 1;
      }
      if (CandidateShuffleCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(CandidateShuffleCount);
      }
      if (BestCandidateShuffleCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(BestCandidateShuffleCount);
      }
      if (autoRespondPermission_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AutoRespondPermission);
      }
      if (DisableDeferredActionCostPayment != false) {
        size += 2 + 1;
      }
      if (DisableIndividualDamageAssignments != false) {
        size += 2 + 1;
      }
      if (DisableHiFiSettings != false) {
        size += 2 + 1;
      }
      if (EnableSideboardLoading != false) {
        size += 2 + 1;
      }
      if (DisableUniqueAbilityActivations != false) {
        size += 2 + 1;
      }
      if (EnablePredictions != false) {
        size += 2 + 1;
      }
      if (EnableDamageOrdering != false) {
        size += 2 + 1;
      }
      if (DisableHiFiAchievements != false) {
        size += 2 + 1;
      }
      if (DisableAmortizedAutoPassing != false) {
        size += 2 + 1;
      }
      if (IsReplaying != false) {
        size += 2 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(TestConfig other) {
      if (other == null) {
        return;
      }
      if (other.ShuffleRestriction != global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction.None) {
        ShuffleRestriction = other.ShuffleRestriction;
      }
      if (other.StartingPlayer != 0) {
        StartingPlayer = other.StartingPlayer;
      }
      if (other.UseSpecifiedSeed != false) {
        UseSpecifiedSeed = other.UseSpecifiedSeed;
      }
      if (other.RandomSeed != 0) {
        RandomSeed = other.RandomSeed;
      }
      if (other.UseZeroManaCostForCasting != false) {
        UseZeroManaCostForCasting = other.UseZeroManaCostForCasting;
      }
      if (other.UseMaxLandsPerTurn != 0) {
        UseMaxLandsPerTurn = other.UseMaxLandsPerTurn;
      }
      if (other.treeOfCongress_ != null) {
        if (treeOfCongress_ == null) {
          TreeOfCongress = new global::Alvivik.Ixrera.Gre.External.Messaging.TreeOfCongress();
        }
        TreeOfCongress.MergeFrom(other.TreeOfCongress);
      }
      if (other.EnableAchievements != false) {
        EnableAchievements = other.EnableAchievements;
      }
      if (other.DisableHiFiGameStateQueueing != false) {
        DisableHiFiGameStateQueueing = other.DisableHiFiGameStateQueueing;
      }
      if (other.DisableGameStateQueueingDuringCancelableActions != false) {
        DisableGameStateQueueingDuringCancelableActions = other.DisableGameStateQueueingDuringCancelableActions;
      }
      if (other.DisableHiFiGameStates != false) {
        DisableHiFiGameStates = other.DisableHiFiGameStates;
      }
      if (other.DisableTimers != false) {
        DisableTimers = other.DisableTimers;
      }
      randomSeeds_.Add(other.randomSeeds_);
      if (other.FreeMulliganCount != 0) {
        FreeMulliganCount = other.FreeMulliganCount;
      }
      if (other.RandomDrawCount != 0) {
        RandomDrawCount = other.RandomDrawCount;
      }
      if (other.MinRandomDrawDistance != 0F) {
        MinRandomDrawDistance = other.MinRandomDrawDistance;
      }
      if (other.MaxRandomDrawDistance != 0F) {
        MaxRandomDrawDistance = other.MaxRandomDrawDistance;
      }
      if (other.EnableAutoAcceptHand != false) {
        EnableAutoAcceptHand = other.EnableAutoAcceptHand;
      }
      if (other.EnableAutoPlay != false) {
        EnableAutoPlay = other.EnableAutoPlay;
      }
      if (other.DisableUnexpectedMessageRecovery != false) {
        DisableUnexpectedMessageRecovery = other.DisableUnexpectedMessageRecovery;
      }
      if (other.DisableSideboarding != false) {
        DisableSideboarding = other.DisableSideboarding;
      }
      if (other.CandidateShuffleCount != 0) {
        CandidateShuffleCount = other.CandidateShuffleCount;
      }
      if (other.BestCandidateShuffleCount != 0) {
        BestCandidateShuffleCount = other.BestCandidateShuffleCount;
      }
      if (other.autoRespondPermission_ != null) {
        if (autoRespondPermission_ == null) {
          AutoRespondPermission = new global::Alvivik.Ixrera.Gre.External.Messaging.AutoRespondPermission();
        }
        AutoRespondPermission.MergeFrom(other.AutoRespondPermission);
      }
      if (other.DisableDeferredActionCostPayment != false) {
        DisableDeferredActionCostPayment = other.DisableDeferredActionCostPayment;
      }
      if (other.DisableIndividualDamageAssignments != false) {
        DisableIndividualDamageAssignments = other.DisableIndividualDamageAssignments;
      }
      if (other.DisableHiFiSettings != false) {
        DisableHiFiSettings = other.DisableHiFiSettings;
      }
      if (other.EnableSideboardLoading != false) {
        EnableSideboardLoading = other.EnableSideboardLoading;
      }
      if (other.DisableUniqueAbilityActivations != false) {
        DisableUniqueAbilityActivations = other.DisableUniqueAbilityActivations;
      }
      if (other.EnablePredictions != false) {
        EnablePredictions = other.EnablePredictions;
      }
      if (other.EnableDamageOrdering != false) {
        EnableDamageOrdering = other.EnableDamageOrdering;
      }
      if (other.DisableHiFiAchievements != false) {
        DisableHiFiAchievements = other.DisableHiFiAchievements;
      }
      if (other.DisableAmortizedAutoPassing != false) {
        DisableAmortizedAutoPassing = other.DisableAmortizedAutoPassing;
      }
      if (other.IsReplaying != false) {
        IsReplaying = other.IsReplaying;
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
            ShuffleRestriction = (global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction) input.ReadEnum();
            break;
          }
          case 16: {
            StartingPlayer = input.ReadUInt32();
            break;
          }
          case 24: {
            UseSpecifiedSeed = input.ReadBool();
            break;
          }
          case 32: {
            RandomSeed = input.ReadUInt32();
            break;
          }
          case 40: {
            UseZeroManaCostForCasting = input.ReadBool();
            break;
          }
          case 48: {
            UseMaxLandsPerTurn = input.ReadUInt32();
            break;
          }
          case 58: {
            if (treeOfCongress_ == null) {
              TreeOfCongress = new global::Alvivik.Ixrera.Gre.External.Messaging.TreeOfCongress();
            }
            input.ReadMessage(TreeOfCongress);
            break;
          }
          case 64: {
            EnableAchievements = input.ReadBool();
            break;
          }
          case 72: {
            DisableHiFiGameStateQueueing = input.ReadBool();
            break;
          }
          case 80: {
            DisableGameStateQueueingDuringCancelableActions = input.ReadBool();
            break;
          }
          case 88: {
            DisableHiFiGameStates = input.ReadBool();
            break;
          }
          case 96: {
            DisableTimers = input.ReadBool();
            break;
          }
          case 106:
          case 104: {
            randomSeeds_.AddEntriesFrom(ref input, _repeated_randomSeeds_codec);
            break;
          }
          case 112: {
            FreeMulliganCount = input.ReadUInt32();
            break;
          }
          case 120: {
            RandomDrawCount = input.ReadUInt32();
            break;
          }
          case 133: {
            MinRandomDrawDistance = input.ReadFloat();
            break;
          }
          case 141: {
            MaxRandomDrawDistance = input.ReadFloat();
            break;
          }
          case 144: {
            EnableAutoAcceptHand = input.ReadBool();
            break;
          }
          case 152: {
            EnableAutoPlay = input.ReadBool();
            break;
          }
          case 160: {
            DisableUnexpectedMessageRecovery = input.ReadBool();
            break;
          }
          case 168: {
            DisableSideboarding = input.ReadBool();
            break;
          }
          case 176: {
            CandidateShuffleCount = input.ReadUInt32();
            break;
          }
          case 184: {
            BestCandidateShuffleCount = input.ReadUInt32();
            break;
          }
          case 194: {
            if (autoRespondPermission_ == null) {
              AutoRespondPermission = new global::Alvivik.Ixrera.Gre.External.Messaging.AutoRespondPermission();
            }
            input.ReadMessage(AutoRespondPermission);
            break;
          }
          case 200: {
            DisableDeferredActionCostPayment = input.ReadBool();
            break;
          }
          case 208: {
            DisableIndividualDamageAssignments = input.ReadBool();
            break;
          }
          case 216: {
            DisableHiFiSettings = input.ReadBool();
            break;
          }
          case 224: {
            EnableSideboardLoading = input.ReadBool();
            break;
          }
          case 232: {
            DisableUniqueAbilityActivations = input.ReadBool();
            break;
          }
          case 240: {
            EnablePredictions = input.ReadBool();
            break;
          }
          case 248: {
            EnableDamageOrdering = input.ReadBool();
            break;
          }
          case 256: {
            DisableHiFiAchievements = input.ReadBool();
            break;
          }
          case 264: {
            DisableAmortizedAutoPassing = input.ReadBool();
            break;
          }
          case 272: {
            IsReplaying = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MatchConfig : pb::IMessage<MatchConfig>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<MatchConfig> _parser = new pb::MessageParser<MatchConfig>(() => new MatchConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MatchConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[31]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public MatchConfig(MatchConfig other) : this() {
      gameType_ = other.gameType_;
      gameVariant_ = other.gameVariant_;
      winCondition_ = other.winCondition_;
      maxPlayerHandSize_ = other.maxPlayerHandSize_;
      teams_ = other.teams_.Clone();
      spectators_ = other.spectators_.Clone();
      testConfig_ = other.testConfig_ != null ? other.testConfig_.Clone() : null;
      mulliganType_ = other.mulliganType_;
      timerConfigs_ = other.timerConfigs_.Clone();
      timerPackage_ = other.timerPackage_;
      timeoutConfig_ = other.timeoutConfig_ != null ? other.timeoutConfig_.Clone() : null;
      superFormat_ = other.superFormat_;
      deckConstraintInfo_ = other.deckConstraintInfo_ != null ? other.deckConstraintInfo_.Clone() : null;
      cubeConfig_ = other.cubeConfig_ != null ? other.cubeConfig_.Clone() : null;
      achievementConfigs_ = other.achievementConfigs_.Clone();
      matchConfigFieldNineteen_ = other.matchConfigFieldNineteen_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MatchConfig Clone() {
      return new MatchConfig(this);
    }

    /// <summary>Field number for the "gameType" field.</summary>
    public const int GameTypeFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.GameType gameType_ = global::Alvivik.Ixrera.Gre.External.Messaging.GameType.None;
    public global::Alvivik.Ixrera.Gre.External.Messaging.GameType GameType {
      get { return gameType_; }
      set {
        gameType_ = value;
      }
    }

    /// <summary>Field number for the "gameVariant" field.</summary>
    public const int GameVariantFieldNumber = 2;
    private global::Alvivik.Ixrera.Gre.External.Messaging.GameVariant gameVariant_ = global::Alvivik.Ixrera.Gre.External.Messaging.GameVariant.None;
    public global::Alvivik.Ixrera.Gre.External.Messaging.GameVariant GameVariant {
      get { return gameVariant_; }
      set {
        gameVariant_ = value;
      }
    }

    /// <summary>Field number for the "winCondition" field.</summary>
    public const int WinConditionFieldNumber = 3;
    private global::Alvivik.Ixrera.Gre.External.Messaging.MatchWinCondition winCondition_ = global::Alvivik.Ixrera.Gre.External.Messaging.MatchWinCondition.None;
    public global::Alvivik.Ixrera.Gre.External.Messaging.MatchWinCondition WinCondition {
      get { return winCondition_; }
      set {
        winCondition_ = value;
      }
    }

    /// <summary>Field number for the "maxPlayerHandSize" field.</summary>
    public const int MaxPlayerHandSizeFieldNumber = 5;
    private uint maxPlayerHandSize_;
    public uint MaxPlayerHandSize {
      get { return maxPlayerHandSize_; }
      set {
        maxPlayerHandSize_ = value;
      }
    }

    /// <summary>Field number for the "teams" field.</summary>
    public const int TeamsFieldNumber = 6;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.TeamConfig> _repeated_teams_codec
        = pb::FieldCodec.ForMessage(50, global::Alvivik.Ixrera.Gre.External.Messaging.TeamConfig.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.TeamConfig> teams_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.TeamConfig>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.TeamConfig> Teams {
      get { return teams_; }
    }

    /// <summary>Field number for the "spectators" field.</summary>
    public const int SpectatorsFieldNumber = 7;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.SpectatorConfig> _repeated_spectators_codec
        = pb::FieldCodec.ForMessage(58, global::Alvivik.Ixrera.Gre.External.Messaging.SpectatorConfig.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.SpectatorConfig> spectators_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.SpectatorConfig>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.SpectatorConfig> Spectators {
      get { return spectators_; }
    }

    /// <summary>Field number for the "testConfig" field.</summary>
    public const int TestConfigFieldNumber = 9;
    private global::Alvivik.Ixrera.Gre.External.Messaging.TestConfig testConfig_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.TestConfig TestConfig {
      get { return testConfig_; }
      set {
        testConfig_ = value;
      }
    }

    /// <summary>Field number for the "mulliganType" field.</summary>
    public const int MulliganTypeFieldNumber = 10;
    private global::Alvivik.Ixrera.Gre.External.Messaging.MulliganType mulliganType_ = global::Alvivik.Ixrera.Gre.External.Messaging.MulliganType.None;
    public global::Alvivik.Ixrera.Gre.External.Messaging.MulliganType MulliganType {
      get { return mulliganType_; }
      set {
        mulliganType_ = value;
      }
    }

    /// <summary>Field number for the "timerConfigs" field.</summary>
    public const int TimerConfigsFieldNumber = 11;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.TimerConfig> _repeated_timerConfigs_codec
        = pb::FieldCodec.ForMessage(90, global::Alvivik.Ixrera.Gre.External.Messaging.TimerConfig.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.TimerConfig> timerConfigs_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.TimerConfig>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.TimerConfig> TimerConfigs {
      get { return timerConfigs_; }
    }

    /// <summary>Field number for the "timerPackage" field.</summary>
    public const int TimerPackageFieldNumber = 12;
    private global::Alvivik.Ixrera.Gre.External.Messaging.TimerPackage timerPackage_ = global::Alvivik.Ixrera.Gre.External.Messaging.TimerPackage.None;
    public global::Alvivik.Ixrera.Gre.External.Messaging.TimerPackage TimerPackage {
      get { return timerPackage_; }
      set {
        timerPackage_ = value;
      }
    }

    /// <summary>Field number for the "timeoutConfig" field.</summary>
    public const int TimeoutConfigFieldNumber = 13;
    private global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutConfig timeoutConfig_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutConfig TimeoutConfig {
      get { return timeoutConfig_; }
      set {
        timeoutConfig_ = value;
      }
    }

    /// <summary>Field number for the "superFormat" field.</summary>
    public const int SuperFormatFieldNumber = 15;
    private global::Alvivik.Ixrera.Gre.External.Messaging.SuperFormat superFormat_ = global::Alvivik.Ixrera.Gre.External.Messaging.SuperFormat.None;
    public global::Alvivik.Ixrera.Gre.External.Messaging.SuperFormat SuperFormat {
      get { return superFormat_; }
      set {
        superFormat_ = value;
      }
    }

    /// <summary>Field number for the "deckConstraintInfo" field.</summary>
    public const int DeckConstraintInfoFieldNumber = 16;
    private global::Alvivik.Ixrera.Gre.External.Messaging.DeckConstraintInfo deckConstraintInfo_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.DeckConstraintInfo DeckConstraintInfo {
      get { return deckConstraintInfo_; }
      set {
        deckConstraintInfo_ = value;
      }
    }

    /// <summary>Field number for the "cubeConfig" field.</summary>
    public const int CubeConfigFieldNumber = 17;
    private global::Alvivik.Ixrera.Gre.External.Messaging.CubeConfig cubeConfig_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.CubeConfig CubeConfig {
      get { return cubeConfig_; }
      set {
        cubeConfig_ = value;
      }
    }

    /// <summary>Field number for the "achievementConfigs" field.</summary>
    public const int AchievementConfigsFieldNumber = 18;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.AchievementConfig> _repeated_achievementConfigs_codec
        = pb::FieldCodec.ForMessage(146, global::Alvivik.Ixrera.Gre.External.Messaging.AchievementConfig.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.AchievementConfig> achievementConfigs_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.AchievementConfig>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.AchievementConfig> AchievementConfigs {
      get { return achievementConfigs_; }
    }

    /// <summary>Field number for the "matchConfigFieldNineteen" field.</summary>
    public const int MatchConfigFieldNineteenFieldNumber = 19;
    private bool matchConfigFieldNineteen_;
    public bool MatchConfigFieldNineteen {
      get { return matchConfigFieldNineteen_; }
      set {
        matchConfigFieldNineteen_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MatchConfig);
    }

    public bool Equals(MatchConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GameType != other.GameType) return false;
      if (GameVariant != other.GameVariant) return false;
      if (WinCondition != other.WinCondition) return false;
      if (MaxPlayerHandSize != other.MaxPlayerHandSize) return false;
      if(!teams_.Equals(other.teams_)) return false;
      if(!spectators_.Equals(other.spectators_)) return false;
      if (!object.Equals(TestConfig, other.TestConfig)) return false;
      if (MulliganType != other.MulliganType) return false;
      if(!timerConfigs_.Equals(other.timerConfigs_)) return false;
      if (TimerPackage != other.TimerPackage) return false;
      if (!object.Equals(TimeoutConfig, other.TimeoutConfig)) return false;
      if (SuperFormat != other.SuperFormat) return false;
      if (!object.Equals(DeckConstraintInfo, other.DeckConstraintInfo)) return false;
      if (!object.Equals(CubeConfig, other.CubeConfig)) return false;
      if(!achievementConfigs_.Equals(other.achievementConfigs_)) return false;
      if (MatchConfigFieldNineteen != other.MatchConfigFieldNineteen) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (GameType != global::Alvivik.Ixrera.Gre.External.Messaging.GameType.None) hash ^= GameType.GetHashCode();
      if (GameVariant != global::Alvivik.Ixrera.Gre.External.Messaging.GameVariant.None) hash ^= GameVariant.GetHashCode();
      if (WinCondition != global::Alvivik.Ixrera.Gre.External.Messaging.MatchWinCondition.None) hash ^= WinCondition.GetHashCode();
      if (MaxPlayerHandSize != 0) hash ^= MaxPlayerHandSize.GetHashCode();
      hash ^= teams_.GetHashCode();
      hash ^= spectators_.GetHashCode();
      if (testConfig_ != null) hash ^= TestConfig.GetHashCode();
      if (MulliganType != global::Alvivik.Ixrera.Gre.External.Messaging.MulliganType.None) hash ^= MulliganType.GetHashCode();
      hash ^= timerConfigs_.GetHashCode();
      if (TimerPackage != global::Alvivik.Ixrera.Gre.External.Messaging.TimerPackage.None) hash ^= TimerPackage.GetHashCode();
      if (timeoutConfig_ != null) hash ^= TimeoutConfig.GetHashCode();
      if (SuperFormat != global::Alvivik.Ixrera.Gre.External.Messaging.SuperFormat.None) hash ^= SuperFormat.GetHashCode();
      if (deckConstraintInfo_ != null) hash ^= DeckConstraintInfo.GetHashCode();
      if (cubeConfig_ != null) hash ^= CubeConfig.GetHashCode();
      hash ^= achievementConfigs_.GetHashCode();
      if (MatchConfigFieldNineteen != false) hash ^= MatchConfigFieldNineteen.GetHashCode();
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
      if (GameType != global::Alvivik.Ixrera.Gre.External.Messaging.GameType.None) {
        output.WriteRawTag(8);
        output.WriteEnum((int) GameType);
      }
      if (GameVariant != global::Alvivik.Ixrera.Gre.External.Messaging.GameVariant.None) {
        output.WriteRawTag(16);
        output.WriteEnum((int) GameVariant);
      }
      if (WinCondition != global::Alvivik.Ixrera.Gre.External.Messaging.MatchWinCondition.None) {
        output.WriteRawTag(24);
        output.WriteEnum((int) WinCondition);
      }
      if (MaxPlayerHandSize != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(MaxPlayerHandSize);
      }
      teams_.WriteTo(ref output, _repeated_teams_codec);
      spectators_.WriteTo(ref output, _repeated_spectators_codec);
      if (testConfig_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(TestConfig);
      }
      if (MulliganType != global::Alvivik.Ixrera.Gre.External.Messaging.MulliganType.None) {
        output.WriteRawTag(80);
        output.WriteEnum((int) MulliganType);
      }
      timerConfigs_.WriteTo(ref output, _repeated_timerConfigs_codec);
      if (TimerPackage != global::Alvivik.Ixrera.Gre.External.Messaging.TimerPackage.None) {
        output.WriteRawTag(96);
        output.WriteEnum((int) TimerPackage);
      }
      if (timeoutConfig_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(TimeoutConfig);
      }
      if (SuperFormat != global::Alvivik.Ixrera.Gre.External.Messaging.SuperFormat.None) {
        output.WriteRawTag(120);
        output.WriteEnum((int) SuperFormat);
      }
      if (deckConstraintInfo_ != null) {
        output.WriteRawTag(130, 1);
        output.WriteMessage(DeckConstraintInfo);
      }
      if (cubeConfig_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(CubeConfig);
      }
      achievementConfigs_.WriteTo(ref output, _repeated_achievementConfigs_codec);
      if (MatchConfigFieldNineteen != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(MatchConfigFieldNineteen);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (GameType != global::Alvivik.Ixrera.Gre.External.Messaging.GameType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GameType);
      }
      if (GameVariant != global::Alvivik.Ixrera.Gre.External.Messaging.GameVariant.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GameVariant);
      }
      if (WinCondition != global::Alvivik.Ixrera.Gre.External.Messaging.MatchWinCondition.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) WinCondition);
      }
      if (MaxPlayerHandSize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxPlayerHandSize);
      }
      size += teams_.CalculateSize(_repeated_teams_codec);
      size += spectators_.CalculateSize(_repeated_spectators_codec);
      if (testConfig_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TestConfig);
      }
      if (MulliganType != global::Alvivik.Ixrera.Gre.External.Messaging.MulliganType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MulliganType);
      }
      size += timerConfigs_.CalculateSize(_repeated_timerConfigs_codec);
      if (TimerPackage != global::Alvivik.Ixrera.Gre.External.Messaging.TimerPackage.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TimerPackage);
      }
      if (timeoutConfig_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimeoutConfig);
      }
      if (SuperFormat != global::Alvivik.Ixrera.Gre.External.Messaging.SuperFormat.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SuperFormat);
      }
      if (deckConstraintInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DeckConstraintInfo);
      }
      if (cubeConfig_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CubeConfig);
      }
      size += achievementConfigs_.CalculateSize(_repeated_achievementConfigs_codec);
      if (MatchConfigFieldNineteen != false) {
        size += 2 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MatchConfig other) {
      if (other == null) {
        return;
      }
      if (other.GameType != global::Alvivik.Ixrera.Gre.External.Messaging.GameType.None) {
        GameType = other.GameType;
      }
      if (other.GameVariant != global::Alvivik.Ixrera.Gre.External.Messaging.GameVariant.None) {
        GameVariant = other.GameVariant;
      }
      if (other.WinCondition != global::Alvivik.Ixrera.Gre.External.Messaging.MatchWinCondition.None) {
        WinCondition = other.WinCondition;
      }
      if (other.MaxPlayerHandSize != 0) {
        MaxPlayerHandSize = other.MaxPlayerHandSize;
      }
      teams_.Add(other.teams_);
      spectators_.Add(other.spectators_);
      if (other.testConfig_ != null) {
        if (testConfig_ == null) {
          TestConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.TestConfig();
        }
        TestConfig.MergeFrom(other.TestConfig);
      }
      if (other.MulliganType != global::Alvivik.Ixrera.Gre.External.Messaging.MulliganType.None) {
        MulliganType = other.MulliganType;
      }
      timerConfigs_.Add(other.timerConfigs_);
      if (other.TimerPackage != global::Alvivik.Ixrera.Gre.External.Messaging.TimerPackage.None) {
        TimerPackage = other.TimerPackage;
      }
      if (other.timeoutConfig_ != null) {
        if (timeoutConfig_ == null) {
          TimeoutConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutConfig();
        }
        TimeoutConfig.MergeFrom(other.TimeoutConfig);
      }
      if (other.SuperFormat != global::Alvivik.Ixrera.Gre.External.Messaging.SuperFormat.None) {
        SuperFormat = other.SuperFormat;
      }
      if (other.deckConstraintInfo_ != null) {
        if (deckConstraintInfo_ == null) {
          DeckConstraintInfo = new global::Alvivik.Ixrera.Gre.External.Messaging.DeckConstraintInfo();
        }
        DeckConstraintInfo.MergeFrom(other.DeckConstraintInfo);
      }
      if (other.cubeConfig_ != null) {
        if (cubeConfig_ == null) {
          CubeConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.CubeConfig();
        }
        CubeConfig.MergeFrom(other.CubeConfig);
      }
      achievementConfigs_.Add(other.achievementConfigs_);
      if (other.MatchConfigFieldNineteen != false) {
        MatchConfigFieldNineteen = other.MatchConfigFieldNineteen;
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
            GameType = (global::Alvivik.Ixrera.Gre.External.Messaging.GameType) input.ReadEnum();
            break;
          }
          case 16: {
            GameVariant = (global::Alvivik.Ixrera.Gre.External.Messaging.GameVariant) input.ReadEnum();
            break;
          }
          case 24: {
            WinCondition = (global::Alvivik.Ixrera.Gre.External.Messaging.MatchWinCondition) input.ReadEnum();
            break;
          }
          case 40: {
            MaxPlayerHandSize = input.ReadUInt32();
            break;
          }
          case 50: {
            teams_.AddEntriesFrom(ref input, _repeated_teams_codec);
            break;
          }
          case 58: {
            spectators_.AddEntriesFrom(ref input, _repeated_spectators_codec);
            break;
          }
          case 74: {
            if (testConfig_ == null) {
              TestConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.TestConfig();
            }
            input.ReadMessage(TestConfig);
            break;
          }
          case 80: {
            MulliganType = (global::Alvivik.Ixrera.Gre.External.Messaging.MulliganType) input.ReadEnum();
            break;
          }
          case 90: {
            timerConfigs_.AddEntriesFrom(ref input, _repeated_timerConfigs_codec);
            break;
          }
          case 96: {
            TimerPackage = (global::Alvivik.Ixrera.Gre.External.Messaging.TimerPackage) input.ReadEnum();
            break;
          }
          case 106: {
            if (timeoutConfig_ == null) {
              TimeoutConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.TimeoutConfig();
            }
            input.ReadMessage(TimeoutConfig);
            break;
          }
          case 120: {
            SuperFormat = (global::Alvivik.Ixrera.Gre.External.Messaging.SuperFormat) input.ReadEnum();
            break;
          }
          case 130: {
            if (deckConstraintInfo_ == null) {
              DeckConstraintInfo = new global::Alvivik.Ixrera.Gre.External.Messaging.DeckConstraintInfo();
            }
            input.ReadMessage(DeckConstraintInfo);
            break;
          }
          case 138: {
            if (cubeConfig_ == null) {
              CubeConfig = new global::Alvivik.Ixrera.Gre.External.Messaging.CubeConfig();
            }
            input.ReadMessage(CubeConfig);
            break;
          }
          case 146: {
            achievementConfigs_.AddEntriesFrom(ref input, _repeated_achievementConfigs_codec);
            break;
          }
          case 152: {
            MatchConfigFieldNineteen = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CubeConfig : pb::IMessage<CubeConfig>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CubeConfig> _parser = new pb::MessageParser<CubeConfig>(() => new CubeConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CubeConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[32]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CubeConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CubeConfig(CubeConfig other) : this() {
      cardIds_ = other.cardIds_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CubeConfig Clone() {
      return new CubeConfig(this);
    }

    /// <summary>Field number for the "cardIds" field.</summary>
    public const int CardIdsFieldNumber = 1;
    private static readonly pb::FieldCodec<uint> _repeated_cardIds_codec
        = pb::FieldCodec.ForUInt32(10);
    private readonly pbc::RepeatedField<uint> cardIds_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> CardIds {
      get { return cardIds_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CubeConfig);
    }

    public bool Equals(CubeConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!cardIds_.Equals(other.cardIds_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= cardIds_.GetHashCode();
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
      cardIds_.WriteTo(ref output, _repeated_cardIds_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += cardIds_.CalculateSize(_repeated_cardIds_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CubeConfig other) {
      if (other == null) {
        return;
      }
      cardIds_.Add(other.cardIds_);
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
          case 10:
          case 8: {
            cardIds_.AddEntriesFrom(ref input, _repeated_cardIds_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TeamConfig : pb::IMessage<TeamConfig>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<TeamConfig> _parser = new pb::MessageParser<TeamConfig>(() => new TeamConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<TeamConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[33]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TeamConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public TeamConfig(TeamConfig other) : this() {
      teamID_ = other.teamID_;
      players_ = other.players_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TeamConfig Clone() {
      return new TeamConfig(this);
    }

    /// <summary>Field number for the "teamID" field.</summary>
    public const int TeamIDFieldNumber = 1;
    private uint teamID_;
    public uint TeamID {
      get { return teamID_; }
      set {
        teamID_ = value;
      }
    }

    /// <summary>Field number for the "players" field.</summary>
    public const int PlayersFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.PlayerConfig> _repeated_players_codec
        = pb::FieldCodec.ForMessage(18, global::Alvivik.Ixrera.Gre.External.Messaging.PlayerConfig.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.PlayerConfig> players_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.PlayerConfig>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.PlayerConfig> Players {
      get { return players_; }
    }

    public override bool Equals(object other) {
      return Equals(other as TeamConfig);
    }

    public bool Equals(TeamConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TeamID != other.TeamID) return false;
      if(!players_.Equals(other.players_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (TeamID != 0) hash ^= TeamID.GetHashCode();
      hash ^= players_.GetHashCode();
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
      if (TeamID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(TeamID);
      }
      players_.WriteTo(ref output, _repeated_players_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (TeamID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TeamID);
      }
      size += players_.CalculateSize(_repeated_players_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(TeamConfig other) {
      if (other == null) {
        return;
      }
      if (other.TeamID != 0) {
        TeamID = other.TeamID;
      }
      players_.Add(other.players_);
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
            TeamID = input.ReadUInt32();
            break;
          }
          case 18: {
            players_.AddEntriesFrom(ref input, _repeated_players_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PlayerConfig : pb::IMessage<PlayerConfig>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PlayerConfig> _parser = new pb::MessageParser<PlayerConfig>(() => new PlayerConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<PlayerConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[34]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlayerConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public PlayerConfig(PlayerConfig other) : this() {
      systemSeatId_ = other.systemSeatId_;
      deckCards_ = other.deckCards_.Clone();
      sideboardCards_ = other.sideboardCards_.Clone();
      startingLifeTotal_ = other.startingLifeTotal_;
      startingHandSizeSpecified_ = other.startingHandSizeSpecified_;
      startingHandSize_ = other.startingHandSize_;
      commandEmblems_ = other.commandEmblems_.Clone();
      jazzMusicians_ = other.jazzMusicians_.Clone();
      skins_ = other.skins_.Clone();
      shuffleRestriction_ = other.shuffleRestriction_;
      playerConfigFieldThirteen_ = other.playerConfigFieldThirteen_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public PlayerConfig Clone() {
      return new PlayerConfig(this);
    }

    /// <summary>Field number for the "systemSeatId" field.</summary>
    public const int SystemSeatIdFieldNumber = 1;
    private uint systemSeatId_;
    public uint SystemSeatId {
      get { return systemSeatId_; }
      set {
        systemSeatId_ = value;
      }
    }

    /// <summary>Field number for the "deckCards" field.</summary>
    public const int DeckCardsFieldNumber = 2;
    private static readonly pb::FieldCodec<uint> _repeated_deckCards_codec
        = pb::FieldCodec.ForUInt32(18);
    private readonly pbc::RepeatedField<uint> deckCards_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> DeckCards {
      get { return deckCards_; }
    }

    /// <summary>Field number for the "sideboardCards" field.</summary>
    public const int SideboardCardsFieldNumber = 3;
    private static readonly pb::FieldCodec<uint> _repeated_sideboardCards_codec
        = pb::FieldCodec.ForUInt32(26);
    private readonly pbc::RepeatedField<uint> sideboardCards_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> SideboardCards {
      get { return sideboardCards_; }
    }

    /// <summary>Field number for the "startingLifeTotal" field.</summary>
    public const int StartingLifeTotalFieldNumber = 6;
    private uint startingLifeTotal_;
    public uint StartingLifeTotal {
      get { return startingLifeTotal_; }
      set {
        startingLifeTotal_ = value;
      }
    }

    /// <summary>Field number for the "startingHandSizeSpecified" field.</summary>
    public const int StartingHandSizeSpecifiedFieldNumber = 7;
    private bool startingHandSizeSpecified_;
    public bool StartingHandSizeSpecified {
      get { return startingHandSizeSpecified_; }
      set {
        startingHandSizeSpecified_ = value;
      }
    }

    /// <summary>Field number for the "startingHandSize" field.</summary>
    public const int StartingHandSizeFieldNumber = 8;
    private uint startingHandSize_;
    public uint StartingHandSize {
      get { return startingHandSize_; }
      set {
        startingHandSize_ = value;
      }
    }

    /// <summary>Field number for the "commandEmblems" field.</summary>
    public const int CommandEmblemsFieldNumber = 9;
    private static readonly pb::FieldCodec<uint> _repeated_commandEmblems_codec
        = pb::FieldCodec.ForUInt32(74);
    private readonly pbc::RepeatedField<uint> commandEmblems_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> CommandEmblems {
      get { return commandEmblems_; }
    }

    /// <summary>Field number for the "jazzMusicians" field.</summary>
    public const int JazzMusiciansFieldNumber = 10;
    private static readonly pb::FieldCodec<uint> _repeated_jazzMusicians_codec
        = pb::FieldCodec.ForUInt32(82);
    private readonly pbc::RepeatedField<uint> jazzMusicians_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> JazzMusicians {
      get { return jazzMusicians_; }
    }

    /// <summary>Field number for the "skins" field.</summary>
    public const int SkinsFieldNumber = 11;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.CardSkinTuple> _repeated_skins_codec
        = pb::FieldCodec.ForMessage(90, global::Alvivik.Ixrera.Gre.External.Messaging.CardSkinTuple.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.CardSkinTuple> skins_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.CardSkinTuple>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.CardSkinTuple> Skins {
      get { return skins_; }
    }

    /// <summary>Field number for the "shuffleRestriction" field.</summary>
    public const int ShuffleRestrictionFieldNumber = 12;
    private global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction shuffleRestriction_ = global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction.None;
    public global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction ShuffleRestriction {
      get { return shuffleRestriction_; }
      set {
        shuffleRestriction_ = value;
      }
    }

    /// <summary>Field number for the "playerConfigFieldThirteen" field.</summary>
    public const int PlayerConfigFieldThirteenFieldNumber = 13;
    private uint playerConfigFieldThirteen_;
    public uint PlayerConfigFieldThirteen {
      get { return playerConfigFieldThirteen_; }
      set {
        playerConfigFieldThirteen_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PlayerConfig);
    }

    public bool Equals(PlayerConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SystemSeatId != other.SystemSeatId) return false;
      if(!deckCards_.Equals(other.deckCards_)) return false;
      if(!sideboardCards_.Equals(other.sideboardCards_)) return false;
      if (StartingLifeTotal != other.StartingLifeTotal) return false;
      if (StartingHandSizeSpecified != other.StartingHandSizeSpecified) return false;
      if (StartingHandSize != other.StartingHandSize) return false;
      if(!commandEmblems_.Equals(other.commandEmblems_)) return false;
      if(!jazzMusicians_.Equals(other.jazzMusicians_)) return false;
      if(!skins_.Equals(other.skins_)) return false;
      if (ShuffleRestriction != other.ShuffleRestriction) return false;
      if (PlayerConfigFieldThirteen != other.PlayerConfigFieldThirteen) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SystemSeatId != 0) hash ^= SystemSeatId.GetHashCode();
      hash ^= deckCards_.GetHashCode();
      hash ^= sideboardCards_.GetHashCode();
      if (StartingLifeTotal != 0) hash ^= StartingLifeTotal.GetHashCode();
      if (StartingHandSizeSpecified != false) hash ^= StartingHandSizeSpecified.GetHashCode();
      if (StartingHandSize != 0) hash ^= StartingHandSize.GetHashCode();
      hash ^= commandEmblems_.GetHashCode();
      hash ^= jazzMusicians_.GetHashCode();
      hash ^= skins_.GetHashCode();
      if (ShuffleRestriction != global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction.None) hash ^= ShuffleRestriction.GetHashCode();
      if (PlayerConfigFieldThirteen != 0) hash ^= PlayerConfigFieldThirteen.GetHashCode();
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
      if (SystemSeatId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SystemSeatId);
      }
      deckCards_.WriteTo(ref output, _repeated_deckCards_codec);
      sideboardCards_.WriteTo(ref output, _repeated_sideboardCards_codec);
      if (StartingLifeTotal != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(StartingLifeTotal);
      }
      if (StartingHandSizeSpecified != false) {
        output.WriteRawTag(56);
        output.WriteBool(StartingHandSizeSpecified);
      }
      if (StartingHandSize != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(StartingHandSize);
      }
      commandEmblems_.WriteTo(ref output, _repeated_commandEmblems_codec);
      jazzMusicians_.WriteTo(ref output, _repeated_jazzMusicians_codec);
      skins_.WriteTo(ref output, _repeated_skins_codec);
      if (ShuffleRestriction != global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction.None) {
        output.WriteRawTag(96);
        output.WriteEnum((int) ShuffleRestriction);
      }
      if (PlayerConfigFieldThirteen != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(PlayerConfigFieldThirteen);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SystemSeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SystemSeatId);
      }
      size += deckCards_.CalculateSize(_repeated_deckCards_codec);
      size += sideboardCards_.CalculateSize(_repeated_sideboardCards_codec);
      if (StartingLifeTotal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StartingLifeTotal);
      }
      if (StartingHandSizeSpecified != false) {
        size += 1 + 1;
      }
      if (StartingHandSize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StartingHandSize);
      }
      size += commandEmblems_.CalculateSize(_repeated_commandEmblems_codec);
      size += jazzMusicians_.CalculateSize(_repeated_jazzMusicians_codec);
      size += skins_.CalculateSize(_repeated_skins_codec);
      if (ShuffleRestriction != global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ShuffleRestriction);
      }
      if (PlayerConfigFieldThirteen != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerConfigFieldThirteen);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(PlayerConfig other) {
      if (other == null) {
        return;
      }
      if (other.SystemSeatId != 0) {
        SystemSeatId = other.SystemSeatId;
      }
      deckCards_.Add(other.deckCards_);
      sideboardCards_.Add(other.sideboardCards_);
      if (other.StartingLifeTotal != 0) {
        StartingLifeTotal = other.StartingLifeTotal;
      }
      if (other.StartingHandSizeSpecified != false) {
        StartingHandSizeSpecified = other.StartingHandSizeSpecified;
      }
      if (other.StartingHandSize != 0) {
        StartingHandSize = other.StartingHandSize;
      }
      commandEmblems_.Add(other.commandEmblems_);
      jazzMusicians_.Add(other.jazzMusicians_);
      skins_.Add(other.skins_);
      if (other.ShuffleRestriction != global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction.None) {
        ShuffleRestriction = other.ShuffleRestriction;
      }
      if (other.PlayerConfigFieldThirteen != 0) {
        PlayerConfigFieldThirteen = other.PlayerConfigFieldThirteen;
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
            SystemSeatId = input.ReadUInt32();
            break;
          }
          case 18:
          case 16: {
            deckCards_.AddEntriesFrom(ref input, _repeated_deckCards_codec);
            break;
          }
          case 26:
          case 24: {
            sideboardCards_.AddEntriesFrom(ref input, _repeated_sideboardCards_codec);
            break;
          }
          case 48: {
            StartingLifeTotal = input.ReadUInt32();
            break;
          }
          case 56: {
            StartingHandSizeSpecified = input.ReadBool();
            break;
          }
          case 64: {
            StartingHandSize = input.ReadUInt32();
            break;
          }
          case 74:
          case 72: {
            commandEmblems_.AddEntriesFrom(ref input, _repeated_commandEmblems_codec);
            break;
          }
          case 82:
          case 80: {
            jazzMusicians_.AddEntriesFrom(ref input, _repeated_jazzMusicians_codec);
            break;
          }
          case 90: {
            skins_.AddEntriesFrom(ref input, _repeated_skins_codec);
            break;
          }
          case 96: {
            ShuffleRestriction = (global::Alvivik.Ixrera.Gre.External.Messaging.ShuffleRestriction) input.ReadEnum();
            break;
          }
          case 104: {
            PlayerConfigFieldThirteen = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SpectatorConfig : pb::IMessage<SpectatorConfig>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<SpectatorConfig> _parser = new pb::MessageParser<SpectatorConfig>(() => new SpectatorConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<SpectatorConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[35]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SpectatorConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public SpectatorConfig(SpectatorConfig other) : this() {
      seatId_ = other.seatId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SpectatorConfig Clone() {
      return new SpectatorConfig(this);
    }

    /// <summary>Field number for the "seatId" field.</summary>
    public const int SeatIdFieldNumber = 1;
    private uint seatId_;
    public uint SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SpectatorConfig);
    }

    public bool Equals(SpectatorConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatId != other.SeatId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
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
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SeatId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SeatId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(SpectatorConfig other) {
      if (other == null) {
        return;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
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
            SeatId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TimerControl : pb::IMessage<TimerControl>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<TimerControl> _parser = new pb::MessageParser<TimerControl>(() => new TimerControl());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<TimerControl> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[36]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TimerControl() {
      OnConstruction();
    }

    partial void OnConstruction();

    public TimerControl(TimerControl other) : this() {
      event_ = other.event_;
      behavior_ = other.behavior_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TimerControl Clone() {
      return new TimerControl(this);
    }

    /// <summary>Field number for the "event" field.</summary>
    public const int EventFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.TimerEvent event_ = global::Alvivik.Ixrera.Gre.External.Messaging.TimerEvent.None;
    public global::Alvivik.Ixrera.Gre.External.Messaging.TimerEvent Event {
      get { return event_; }
      set {
        event_ = value;
      }
    }

    /// <summary>Field number for the "behavior" field.</summary>
    public const int BehaviorFieldNumber = 2;
    private global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior behavior_ = global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.None;
    public global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior Behavior {
      get { return behavior_; }
      set {
        behavior_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TimerControl);
    }

    public bool Equals(TimerControl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Event != other.Event) return false;
      if (Behavior != other.Behavior) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Event != global::Alvivik.Ixrera.Gre.External.Messaging.TimerEvent.None) hash ^= Event.GetHashCode();
      if (Behavior != global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.None) hash ^= Behavior.GetHashCode();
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
      if (Event != global::Alvivik.Ixrera.Gre.External.Messaging.TimerEvent.None) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Event);
      }
      if (Behavior != global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.None) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Behavior);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Event != global::Alvivik.Ixrera.Gre.External.Messaging.TimerEvent.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Event);
      }
      if (Behavior != global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Behavior);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(TimerControl other) {
      if (other == null) {
        return;
      }
      if (other.Event != global::Alvivik.Ixrera.Gre.External.Messaging.TimerEvent.None) {
        Event = other.Event;
      }
      if (other.Behavior != global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.None) {
        Behavior = other.Behavior;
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
            Event = (global::Alvivik.Ixrera.Gre.External.Messaging.TimerEvent) input.ReadEnum();
            break;
          }
          case 16: {
            Behavior = (global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TimerConfig : pb::IMessage<TimerConfig>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<TimerConfig> _parser = new pb::MessageParser<TimerConfig>(() => new TimerConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<TimerConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[37]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TimerConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public TimerConfig(TimerConfig other) : this() {
      type_ = other.type_;
      durationSec_ = other.durationSec_;
      behavior_ = other.behavior_;
      controls_ = other.controls_.Clone();
      warningThresholdSec_ = other.warningThresholdSec_;
      maxDurationSec_ = other.maxDurationSec_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TimerConfig Clone() {
      return new TimerConfig(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private global::Alvivik.Ixrera.Gre.External.Messaging.TimerType type_ = global::Alvivik.Ixrera.Gre.External.Messaging.TimerType.None;
    public global::Alvivik.Ixrera.Gre.External.Messaging.TimerType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "durationSec" field.</summary>
    public const int DurationSecFieldNumber = 4;
    private uint durationSec_;
    public uint DurationSec {
      get { return durationSec_; }
      set {
        durationSec_ = value;
      }
    }

    /// <summary>Field number for the "behavior" field.</summary>
    public const int BehaviorFieldNumber = 5;
    private global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior behavior_ = global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.None;
    public global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior Behavior {
      get { return behavior_; }
      set {
        behavior_ = value;
      }
    }

    /// <summary>Field number for the "controls" field.</summary>
    public const int ControlsFieldNumber = 6;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.TimerControl> _repeated_controls_codec
        = pb::FieldCodec.ForMessage(50, global::Alvivik.Ixrera.Gre.External.Messaging.TimerControl.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.TimerControl> controls_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.TimerControl>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.TimerControl> Controls {
      get { return controls_; }
    }

    /// <summary>Field number for the "warningThresholdSec" field.</summary>
    public const int WarningThresholdSecFieldNumber = 7;
    private uint warningThresholdSec_;
    public uint WarningThresholdSec {
      get { return warningThresholdSec_; }
      set {
        warningThresholdSec_ = value;
      }
    }

    /// <summary>Field number for the "maxDurationSec" field.</summary>
    public const int MaxDurationSecFieldNumber = 8;
    private uint maxDurationSec_;
    public uint MaxDurationSec {
      get { return maxDurationSec_; }
      set {
        maxDurationSec_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TimerConfig);
    }

    public bool Equals(TimerConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (DurationSec != other.DurationSec) return false;
      if (Behavior != other.Behavior) return false;
      if(!controls_.Equals(other.controls_)) return false;
      if (WarningThresholdSec != other.WarningThresholdSec) return false;
      if (MaxDurationSec != other.MaxDurationSec) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::Alvivik.Ixrera.Gre.External.Messaging.TimerType.None) hash ^= Type.GetHashCode();
      if (DurationSec != 0) hash ^= DurationSec.GetHashCode();
      if (Behavior != global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.None) hash ^= Behavior.GetHashCode();
      hash ^= controls_.GetHashCode();
      if (WarningThresholdSec != 0) hash ^= WarningThresholdSec.GetHashCode();
      if (MaxDurationSec != 0) hash ^= MaxDurationSec.GetHashCode();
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
      if (Type != global::Alvivik.Ixrera.Gre.External.Messaging.TimerType.None) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (DurationSec != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(DurationSec);
      }
      if (Behavior != global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.None) {
        output.WriteRawTag(40);
        output.WriteEnum((int) Behavior);
      }
      controls_.WriteTo(ref output, _repeated_controls_codec);
      if (WarningThresholdSec != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(WarningThresholdSec);
      }
      if (MaxDurationSec != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(MaxDurationSec);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Type != global::Alvivik.Ixrera.Gre.External.Messaging.TimerType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (DurationSec != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DurationSec);
      }
      if (Behavior != global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Behavior);
      }
      size += controls_.CalculateSize(_repeated_controls_codec);
      if (WarningThresholdSec != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WarningThresholdSec);
      }
      if (MaxDurationSec != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxDurationSec);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(TimerConfig other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::Alvivik.Ixrera.Gre.External.Messaging.TimerType.None) {
        Type = other.Type;
      }
      if (other.DurationSec != 0) {
        DurationSec = other.DurationSec;
      }
      if (other.Behavior != global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior.None) {
        Behavior = other.Behavior;
      }
      controls_.Add(other.controls_);
      if (other.WarningThresholdSec != 0) {
        WarningThresholdSec = other.WarningThresholdSec;
      }
      if (other.MaxDurationSec != 0) {
        MaxDurationSec = other.MaxDurationSec;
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
            Type = (global::Alvivik.Ixrera.Gre.External.Messaging.TimerType) input.ReadEnum();
            break;
          }
          case 32: {
            DurationSec = input.ReadUInt32();
            break;
          }
          case 40: {
            Behavior = (global::Alvivik.Ixrera.Gre.External.Messaging.TimerBehavior) input.ReadEnum();
            break;
          }
          case 50: {
            controls_.AddEntriesFrom(ref input, _repeated_controls_codec);
            break;
          }
          case 56: {
            WarningThresholdSec = input.ReadUInt32();
            break;
          }
          case 64: {
            MaxDurationSec = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TimeoutConfig : pb::IMessage<TimeoutConfig>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<TimeoutConfig> _parser = new pb::MessageParser<TimeoutConfig>(() => new TimeoutConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<TimeoutConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[38]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TimeoutConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public TimeoutConfig(TimeoutConfig other) : this() {
      maxTimeoutCount_ = other.maxTimeoutCount_;
      startingTimeoutCount_ = other.startingTimeoutCount_;
      maxPipCount_ = other.maxPipCount_;
      startingPipCount_ = other.startingPipCount_;
      durationSec_ = other.durationSec_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TimeoutConfig Clone() {
      return new TimeoutConfig(this);
    }

    /// <summary>Field number for the "maxTimeoutCount" field.</summary>
    public const int MaxTimeoutCountFieldNumber = 1;
    private uint maxTimeoutCount_;
    public uint MaxTimeoutCount {
      get { return maxTimeoutCount_; }
      set {
        maxTimeoutCount_ = value;
      }
    }

    /// <summary>Field number for the "startingTimeoutCount" field.</summary>
    public const int StartingTimeoutCountFieldNumber = 2;
    private uint startingTimeoutCount_;
    public uint StartingTimeoutCount {
      get { return startingTimeoutCount_; }
      set {
        startingTimeoutCount_ = value;
      }
    }

    /// <summary>Field number for the "maxPipCount" field.</summary>
    public const int MaxPipCountFieldNumber = 3;
    private uint maxPipCount_;
    public uint MaxPipCount {
      get { return maxPipCount_; }
      set {
        maxPipCount_ = value;
      }
    }

    /// <summary>Field number for the "startingPipCount" field.</summary>
    public const int StartingPipCountFieldNumber = 4;
    private uint startingPipCount_;
    public uint StartingPipCount {
      get { return startingPipCount_; }
      set {
        startingPipCount_ = value;
      }
    }

    /// <summary>Field number for the "durationSec" field.</summary>
    public const int DurationSecFieldNumber = 5;
    private uint durationSec_;
    public uint DurationSec {
      get { return durationSec_; }
      set {
        durationSec_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TimeoutConfig);
    }

    public bool Equals(TimeoutConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MaxTimeoutCount != other.MaxTimeoutCount) return false;
      if (StartingTimeoutCount != other.StartingTimeoutCount) return false;
      if (MaxPipCount != other.MaxPipCount) return false;
      if (StartingPipCount != other.StartingPipCount) return false;
      if (DurationSec != other.DurationSec) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MaxTimeoutCount != 0) hash ^= MaxTimeoutCount.GetHashCode();
      if (StartingTimeoutCount != 0) hash ^= StartingTimeoutCount.GetHashCode();
      if (MaxPipCount != 0) hash ^= MaxPipCount.GetHashCode();
      if (StartingPipCount != 0) hash ^= StartingPipCount.GetHashCode();
      if (DurationSec != 0) hash ^= DurationSec.GetHashCode();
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
      if (MaxTimeoutCount != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(MaxTimeoutCount);
      }
      if (StartingTimeoutCount != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(StartingTimeoutCount);
      }
      if (MaxPipCount != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(MaxPipCount);
      }
      if (StartingPipCount != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(StartingPipCount);
      }
      if (DurationSec != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(DurationSec);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MaxTimeoutCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxTimeoutCount);
      }
      if (StartingTimeoutCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StartingTimeoutCount);
      }
      if (MaxPipCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxPipCount);
      }
      if (StartingPipCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StartingPipCount);
      }
      if (DurationSec != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DurationSec);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(TimeoutConfig other) {
      if (other == null) {
        return;
      }
      if (other.MaxTimeoutCount != 0) {
        MaxTimeoutCount = other.MaxTimeoutCount;
      }
      if (other.StartingTimeoutCount != 0) {
        StartingTimeoutCount = other.StartingTimeoutCount;
      }
      if (other.MaxPipCount != 0) {
        MaxPipCount = other.MaxPipCount;
      }
      if (other.StartingPipCount != 0) {
        StartingPipCount = other.StartingPipCount;
      }
      if (other.DurationSec != 0) {
        DurationSec = other.DurationSec;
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
            MaxTimeoutCount = input.ReadUInt32();
            break;
          }
          case 16: {
            StartingTimeoutCount = input.ReadUInt32();
            break;
          }
          case 24: {
            MaxPipCount = input.ReadUInt32();
            break;
          }
          case 32: {
            StartingPipCount = input.ReadUInt32();
            break;
          }
          case 40: {
            DurationSec = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TreeOfCongress : pb::IMessage<TreeOfCongress>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<TreeOfCongress> _parser = new pb::MessageParser<TreeOfCongress>(() => new TreeOfCongress());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<TreeOfCongress> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[39]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TreeOfCongress() {
      OnConstruction();
    }

    partial void OnConstruction();

    public TreeOfCongress(TreeOfCongress other) : this() {
      systemSeatId_ = other.systemSeatId_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TreeOfCongress Clone() {
      return new TreeOfCongress(this);
    }

    /// <summary>Field number for the "systemSeatId" field.</summary>
    public const int SystemSeatIdFieldNumber = 1;
    private static readonly pb::FieldCodec<uint> _repeated_systemSeatId_codec
        = pb::FieldCodec.ForUInt32(10);
    private readonly pbc::RepeatedField<uint> systemSeatId_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> SystemSeatId {
      get { return systemSeatId_; }
    }

    public override bool Equals(object other) {
      return Equals(other as TreeOfCongress);
    }

    public bool Equals(TreeOfCongress other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!systemSeatId_.Equals(other.systemSeatId_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= systemSeatId_.GetHashCode();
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
      systemSeatId_.WriteTo(ref output, _repeated_systemSeatId_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += systemSeatId_.CalculateSize(_repeated_systemSeatId_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(TreeOfCongress other) {
      if (other == null) {
        return;
      }
      systemSeatId_.Add(other.systemSeatId_);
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
          case 10:
          case 8: {
            systemSeatId_.AddEntriesFrom(ref input, _repeated_systemSeatId_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class AutoRespondPermission : pb::IMessage<AutoRespondPermission>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<AutoRespondPermission> _parser = new pb::MessageParser<AutoRespondPermission>(() => new AutoRespondPermission());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<AutoRespondPermission> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[40]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AutoRespondPermission() {
      OnConstruction();
    }

    partial void OnConstruction();

    public AutoRespondPermission(AutoRespondPermission other) : this() {
      seatIds_ = other.seatIds_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public AutoRespondPermission Clone() {
      return new AutoRespondPermission(this);
    }

    /// <summary>Field number for the "seatIds" field.</summary>
    public const int SeatIdsFieldNumber = 1;
    private static readonly pb::FieldCodec<uint> _repeated_seatIds_codec
        = pb::FieldCodec.ForUInt32(10);
    private readonly pbc::RepeatedField<uint> seatIds_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> SeatIds {
      get { return seatIds_; }
    }

    public override bool Equals(object other) {
      return Equals(other as AutoRespondPermission);
    }

    public bool Equals(AutoRespondPermission other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!seatIds_.Equals(other.seatIds_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= seatIds_.GetHashCode();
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
      seatIds_.WriteTo(ref output, _repeated_seatIds_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += seatIds_.CalculateSize(_repeated_seatIds_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(AutoRespondPermission other) {
      if (other == null) {
        return;
      }
      seatIds_.Add(other.seatIds_);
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
          case 10:
          case 8: {
            seatIds_.AddEntriesFrom(ref input, _repeated_seatIds_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CardConfig : pb::IMessage<CardConfig>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CardConfig> _parser = new pb::MessageParser<CardConfig>(() => new CardConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CardConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[41]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CardConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CardConfig(CardConfig other) : this() {
      count_ = other.count_;
      title_ = other.title_;
      expansionCode_ = other.expansionCode_;
      rarity_ = other.rarity_;
      cardPoolFilePath_ = other.cardPoolFilePath_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CardConfig Clone() {
      return new CardConfig(this);
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 1;
    private uint count_;
    public uint Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 2;
    private string title_ = "";
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "expansionCode" field.</summary>
    public const int ExpansionCodeFieldNumber = 3;
    private string expansionCode_ = "";
    public string ExpansionCode {
      get { return expansionCode_; }
      set {
        expansionCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rarity" field.</summary>
    public const int RarityFieldNumber = 4;
    private string rarity_ = "";
    public string Rarity {
      get { return rarity_; }
      set {
        rarity_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cardPoolFilePath" field.</summary>
    public const int CardPoolFilePathFieldNumber = 5;
    private string cardPoolFilePath_ = "";
    public string CardPoolFilePath {
      get { return cardPoolFilePath_; }
      set {
        cardPoolFilePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CardConfig);
    }

    public bool Equals(CardConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Count != other.Count) return false;
      if (Title != other.Title) return false;
      if (ExpansionCode != other.ExpansionCode) return false;
      if (Rarity != other.Rarity) return false;
      if (CardPoolFilePath != other.CardPoolFilePath) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Count != 0) hash ^= Count.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (ExpansionCode.Length != 0) hash ^= ExpansionCode.GetHashCode();
      if (Rarity.Length != 0) hash ^= Rarity.GetHashCode();
      if (CardPoolFilePath.Length != 0) hash ^= CardPoolFilePath.GetHashCode();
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
      if (Count != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Count);
      }
      if (Title.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Title);
      }
      if (ExpansionCode.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ExpansionCode);
      }
      if (Rarity.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Rarity);
      }
      if (CardPoolFilePath.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(CardPoolFilePath);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Count);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (ExpansionCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExpansionCode);
      }
      if (Rarity.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Rarity);
      }
      if (CardPoolFilePath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CardPoolFilePath);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CardConfig other) {
      if (other == null) {
        return;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.ExpansionCode.Length != 0) {
        ExpansionCode = other.ExpansionCode;
      }
      if (other.Rarity.Length != 0) {
        Rarity = other.Rarity;
      }
      if (other.CardPoolFilePath.Length != 0) {
        CardPoolFilePath = other.CardPoolFilePath;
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
            Count = input.ReadUInt32();
            break;
          }
          case 18: {
            Title = input.ReadString();
            break;
          }
          case 26: {
            ExpansionCode = input.ReadString();
            break;
          }
          case 34: {
            Rarity = input.ReadString();
            break;
          }
          case 42: {
            CardPoolFilePath = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DeckConfig : pb::IMessage<DeckConfig>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<DeckConfig> _parser = new pb::MessageParser<DeckConfig>(() => new DeckConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<DeckConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[42]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DeckConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public DeckConfig(DeckConfig other) : this() {
      seatId_ = other.seatId_;
      deckCards_ = other.deckCards_.Clone();
      sideboardCards_ = other.sideboardCards_.Clone();
      commanderCards_ = other.commanderCards_.Clone();
      deckFilePath_ = other.deckFilePath_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public DeckConfig Clone() {
      return new DeckConfig(this);
    }

    /// <summary>Field number for the "seatId" field.</summary>
    public const int SeatIdFieldNumber = 1;
    private uint seatId_;
    public uint SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    /// <summary>Field number for the "deckCards" field.</summary>
    public const int DeckCardsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig> _repeated_deckCards_codec
        = pb::FieldCodec.ForMessage(18, global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig> deckCards_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig> DeckCards {
      get { return deckCards_; }
    }

    /// <summary>Field number for the "sideboardCards" field.</summary>
    public const int SideboardCardsFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig> _repeated_sideboardCards_codec
        = pb::FieldCodec.ForMessage(26, global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig> sideboardCards_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig> SideboardCards {
      get { return sideboardCards_; }
    }

    /// <summary>Field number for the "commanderCards" field.</summary>
    public const int CommanderCardsFieldNumber = 4;
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig> _repeated_commanderCards_codec
        = pb::FieldCodec.ForMessage(34, global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig.Parser);
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig> commanderCards_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig>();
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.CardConfig> CommanderCards {
      get { return commanderCards_; }
    }

    /// <summary>Field number for the "deckFilePath" field.</summary>
    public const int DeckFilePathFieldNumber = 5;
    private string deckFilePath_ = "";
    public string DeckFilePath {
      get { return deckFilePath_; }
      set {
        deckFilePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as DeckConfig);
    }

    public bool Equals(DeckConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatId != other.SeatId) return false;
      if(!deckCards_.Equals(other.deckCards_)) return false;
      if(!sideboardCards_.Equals(other.sideboardCards_)) return false;
      if(!commanderCards_.Equals(other.commanderCards_)) return false;
      if (DeckFilePath != other.DeckFilePath) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      hash ^= deckCards_.GetHashCode();
      hash ^= sideboardCards_.GetHashCode();
      hash ^= commanderCards_.GetHashCode();
      if (DeckFilePath.Length != 0) hash ^= DeckFilePath.GetHashCode();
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
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SeatId);
      }
      deckCards_.WriteTo(ref output, _repeated_deckCards_codec);
      sideboardCards_.WriteTo(ref output, _repeated_sideboardCards_codec);
      commanderCards_.WriteTo(ref output, _repeated_commanderCards_codec);
      if (DeckFilePath.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(DeckFilePath);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SeatId);
      }
      size += deckCards_.CalculateSize(_repeated_deckCards_codec);
      size += sideboardCards_.CalculateSize(_repeated_sideboardCards_codec);
      size += commanderCards_.CalculateSize(_repeated_commanderCards_codec);
      if (DeckFilePath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeckFilePath);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(DeckConfig other) {
      if (other == null) {
        return;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
      deckCards_.Add(other.deckCards_);
      sideboardCards_.Add(other.sideboardCards_);
      commanderCards_.Add(other.commanderCards_);
      if (other.DeckFilePath.Length != 0) {
        DeckFilePath = other.DeckFilePath;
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
            SeatId = input.ReadUInt32();
            break;
          }
          case 18: {
            deckCards_.AddEntriesFrom(ref input, _repeated_deckCards_codec);
            break;
          }
          case 26: {
            sideboardCards_.AddEntriesFrom(ref input, _repeated_sideboardCards_codec);
            break;
          }
          case 34: {
            commanderCards_.AddEntriesFrom(ref input, _repeated_commanderCards_codec);
            break;
          }
          case 42: {
            DeckFilePath = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SettingsConfig : pb::IMessage<SettingsConfig>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<SettingsConfig> _parser = new pb::MessageParser<SettingsConfig>(() => new SettingsConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<SettingsConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GRETHHostMessagesReflection.Descriptor.MessageTypes[43]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SettingsConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public SettingsConfig(SettingsConfig other) : this() {
      seatId_ = other.seatId_;
      defaultSettings_ = other.defaultSettings_ != null ? other.defaultSettings_.Clone() : null;
      settingsFilePath_ = other.settingsFilePath_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SettingsConfig Clone() {
      return new SettingsConfig(this);
    }

    /// <summary>Field number for the "seatId" field.</summary>
    public const int SeatIdFieldNumber = 1;
    private uint seatId_;
    public uint SeatId {
      get { return seatId_; }
      set {
        seatId_ = value;
      }
    }

    /// <summary>Field number for the "defaultSettings" field.</summary>
    public const int DefaultSettingsFieldNumber = 2;
    private global::Alvivik.Ixrera.Gre.External.Messaging.SettingsMessage defaultSettings_;
    public global::Alvivik.Ixrera.Gre.External.Messaging.SettingsMessage DefaultSettings {
      get { return defaultSettings_; }
      set {
        defaultSettings_ = value;
      }
    }

    /// <summary>Field number for the "settingsFilePath" field.</summary>
    public const int SettingsFilePathFieldNumber = 3;
    private string settingsFilePath_ = "";
    public string SettingsFilePath {
      get { return settingsFilePath_; }
      set {
        settingsFilePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SettingsConfig);
    }

    public bool Equals(SettingsConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatId != other.SeatId) return false;
      if (!object.Equals(DefaultSettings, other.DefaultSettings)) return false;
      if (SettingsFilePath != other.SettingsFilePath) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SeatId != 0) hash ^= SeatId.GetHashCode();
      if (defaultSettings_ != null) hash ^= DefaultSettings.GetHashCode();
      if (SettingsFilePath.Length != 0) hash ^= SettingsFilePath.GetHashCode();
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
      if (SeatId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SeatId);
      }
      if (defaultSettings_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(DefaultSettings);
      }
      if (SettingsFilePath.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SettingsFilePath);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SeatId);
      }
      if (defaultSettings_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefaultSettings);
      }
      if (SettingsFilePath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SettingsFilePath);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(SettingsConfig other) {
      if (other == null) {
        return;
      }
      if (other.SeatId != 0) {
        SeatId = other.SeatId;
      }
      if (other.defaultSettings_ != null) {
        if (defaultSettings_ == null) {
          DefaultSettings = new global::Alvivik.Ixrera.Gre.External.Messaging.SettingsMessage();
        }
        DefaultSettings.MergeFrom(other.DefaultSettings);
      }
      if (other.SettingsFilePath.Length != 0) {
        SettingsFilePath = other.SettingsFilePath;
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
            SeatId = input.ReadUInt32();
            break;
          }
          case 18: {
            if (defaultSettings_ == null) {
              DefaultSettings = new global::Alvivik.Ixrera.Gre.External.Messaging.SettingsMessage();
            }
            input.ReadMessage(DefaultSettings);
            break;
          }
          case 26: {
            SettingsFilePath = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
