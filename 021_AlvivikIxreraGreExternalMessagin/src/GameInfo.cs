/*
 * Holds sixteen typed fields as a protocol buffer message and converts them to and from the binary
 * wire format. A scalar field counts as unset when it equals zero, an empty string or false, and
 * writing, sizing, hashing and merging then skip it. Writing runs from WriteTo through the library
 * into InternalWriteTo. Parsing runs from MergeFrom(CodedInputStream) or Parser into
 * InternalMergeFrom, and both directions use the same wire tags. CalculateSize must agree byte for
 * byte with InternalWriteTo, and tags the reader does not recognize are kept in _unknownFields and
 * written back out.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  /// <summary>
  /// Besides IMessage it implements IBufferMessage, which lets the library call the ref-context
  /// InternalWriteTo and InternalMergeFrom methods below.
  /// </summary>
  public sealed class GameInfo : pb::IMessage<GameInfo>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser; its factory gives each parse a fresh empty instance, which InternalMergeFrom
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<GameInfo> _parser = new pb::MessageParser<GameInfo>(() => new GameInfo());
    /// <summary>
    /// Null until an unrecognized tag is read or merged in; every use below either checks for null
    /// or goes through UnknownFieldSet helpers that take it as it is.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GameInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor at index 0 among the message types of
      // GREMessagesReflection.Descriptor; reflection-based tools such as JsonFormatter use it to
      // find field names and types.
      get { return global::Alvivik.Ixrera.Gre.External.Messaging.GREMessagesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GameInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GameInfo(GameInfo other) : this() {
      matchID_ = other.matchID_;
      gameNumber_ = other.gameNumber_;
      stage_ = other.stage_;
      type_ = other.type_;
      variant_ = other.variant_;
      matchState_ = other.matchState_;
      matchWinCondition_ = other.matchWinCondition_;
      maxTimeoutCount_ = other.maxTimeoutCount_;
      maxPipCount_ = other.maxPipCount_;
      timeoutDurationSec_ = other.timeoutDurationSec_;
      results_ = other.results_.Clone();
      superFormat_ = other.superFormat_;
      mulliganType_ = other.mulliganType_;
      freeMulliganCount_ = other.freeMulliganCount_;
      deckConstraintInfo_ = other.deckConstraintInfo_ != null ? other.deckConstraintInfo_.Clone() : null;
      sideboardLoadingEnabled_ = other.sideboardLoadingEnabled_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GameInfo Clone() {
      return new GameInfo(this);
    }

    /// <summary>Field number for the "MatchID" field.</summary>
    public const int MatchIDFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, so the MatchID.Length checks in the writer,
    /// sizer, hasher and merger never see null.
    /// </summary>
    private string matchID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string MatchID {
      get { return matchID_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule;
        // assign "" to clear the field.
        matchID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GameNumber" field.</summary>
    public const int GameNumberFieldNumber = 3;
    private uint gameNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GameNumber {
      get { return gameNumber_; }
      set {
        // Value-typed setters store any value with no range check; 0 means unset and is then left
        // off the wire.
        gameNumber_ = value;
      }
    }

    /// <summary>Field number for the "Stage" field.</summary>
    public const int StageFieldNumber = 5;
    private global::Alvivik.Ixrera.Gre.External.Messaging.GameStage stage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.GameStage Stage {
      get { return stage_; }
      set {
        stage_ = value;
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 6;
    private global::Alvivik.Ixrera.Gre.External.Messaging.GameType type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.GameType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "Variant" field.</summary>
    public const int VariantFieldNumber = 7;
    private global::Alvivik.Ixrera.Gre.External.Messaging.GameVariant variant_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.GameVariant Variant {
      get { return variant_; }
      set {
        variant_ = value;
      }
    }

    /// <summary>Field number for the "MatchState" field.</summary>
    public const int MatchStateFieldNumber = 8;
    private global::Alvivik.Ixrera.Gre.External.Messaging.MatchState matchState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.MatchState MatchState {
      get { return matchState_; }
      set {
        matchState_ = value;
      }
    }

    /// <summary>Field number for the "MatchWinCondition" field.</summary>
    public const int MatchWinConditionFieldNumber = 9;
    private global::Alvivik.Ixrera.Gre.External.Messaging.MatchWinCondition matchWinCondition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.MatchWinCondition MatchWinCondition {
      get { return matchWinCondition_; }
      set {
        matchWinCondition_ = value;
      }
    }

    /// <summary>Field number for the "MaxTimeoutCount" field.</summary>
    public const int MaxTimeoutCountFieldNumber = 10;
    private uint maxTimeoutCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MaxTimeoutCount {
      get { return maxTimeoutCount_; }
      set {
        maxTimeoutCount_ = value;
      }
    }

    /// <summary>Field number for the "MaxPipCount" field.</summary>
    public const int MaxPipCountFieldNumber = 11;
    private uint maxPipCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MaxPipCount {
      get { return maxPipCount_; }
      set {
        maxPipCount_ = value;
      }
    }

    /// <summary>Field number for the "TimeoutDurationSec" field.</summary>
    public const int TimeoutDurationSecFieldNumber = 12;
    private uint timeoutDurationSec_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint TimeoutDurationSec {
      get { return timeoutDurationSec_; }
      set {
        timeoutDurationSec_ = value;
      }
    }

    /// <summary>Field number for the "Results" field.</summary>
    public const int ResultsFieldNumber = 13;
    /// <summary>
    /// Codec for Results elements: 106 is field 13 with wire type 2 (13 &lt;&lt; 3 | 2 = 106), so
    /// each element is written as its own length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec> _repeated_results_codec
        = pb::FieldCodec.ForMessage(106, global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec.Parser);
    /// <summary>
    /// Readonly with no setter, so callers change the list contents but never replace the list; it
    /// is never null, and the writer, sizer and hasher use it without checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec> results_ = new pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Alvivik.Ixrera.Gre.External.Messaging.ResultSpec> Results {
      get { return results_; }
    }

    /// <summary>Field number for the "SuperFormat" field.</summary>
    public const int SuperFormatFieldNumber = 14;
    private global::Alvivik.Ixrera.Gre.External.Messaging.SuperFormat superFormat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.SuperFormat SuperFormat {
      get { return superFormat_; }
      set {
        superFormat_ = value;
      }
    }

    /// <summary>Field number for the "MulliganType" field.</summary>
    public const int MulliganTypeFieldNumber = 15;
    private global::Alvivik.Ixrera.Gre.External.Messaging.MulliganType mulliganType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.MulliganType MulliganType {
      get { return mulliganType_; }
      set {
        mulliganType_ = value;
      }
    }

    /// <summary>Field number for the "FreeMulliganCount" field.</summary>
    public const int FreeMulliganCountFieldNumber = 16;
    private uint freeMulliganCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint FreeMulliganCount {
      get { return freeMulliganCount_; }
      set {
        freeMulliganCount_ = value;
      }
    }

    /// <summary>Field number for the "DeckConstraintInfo" field.</summary>
    public const int DeckConstraintInfoFieldNumber = 17;
    /// <summary>
    /// Unlike the scalars, presence here is tracked by null. A non-null but empty instance is still
    /// written as a zero-length message and counts in Equals and hashing.
    /// </summary>
    private global::Alvivik.Ixrera.Gre.External.Messaging.DeckConstraintInfo deckConstraintInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Alvivik.Ixrera.Gre.External.Messaging.DeckConstraintInfo DeckConstraintInfo {
      get { return deckConstraintInfo_; }
      set {
        deckConstraintInfo_ = value;
      }
    }

    /// <summary>Field number for the "SideboardLoadingEnabled" field.</summary>
    public const int SideboardLoadingEnabledFieldNumber = 18;
    /// <summary>
    /// False is the unset value; true is written as tag bytes 144, 1 plus one value byte.
    /// </summary>
    private bool sideboardLoadingEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool SideboardLoadingEnabled {
      get { return sideboardLoadingEnabled_; }
      set {
        sideboardLoadingEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload turns null into false.
      return Equals(other as GameInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GameInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MatchID != other.MatchID) return false;
      if (GameNumber != other.GameNumber) return false;
      if (Stage != other.Stage) return false;
      if (Type != other.Type) return false;
      if (Variant != other.Variant) return false;
      if (MatchState != other.MatchState) return false;
      if (MatchWinCondition != other.MatchWinCondition) return false;
      if (MaxTimeoutCount != other.MaxTimeoutCount) return false;
      if (MaxPipCount != other.MaxPipCount) return false;
      if (TimeoutDurationSec != other.TimeoutDurationSec) return false;
      if(!results_.Equals(other.results_)) return false;
      if (SuperFormat != other.SuperFormat) return false;
      if (MulliganType != other.MulliganType) return false;
      if (FreeMulliganCount != other.FreeMulliganCount) return false;
      if (!object.Equals(DeckConstraintInfo, other.DeckConstraintInfo)) return false;
      if (SideboardLoadingEnabled != other.SideboardLoadingEnabled) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field not at its default, the same rule the
      // writer uses. Equal messages therefore have the same non-default fields and produce the
      // same hash.
      int hash = 1;
      if (MatchID.Length != 0) hash ^= MatchID.GetHashCode();
      if (GameNumber != 0) hash ^= GameNumber.GetHashCode();
      if (Stage != 0) hash ^= Stage.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Variant != 0) hash ^= Variant.GetHashCode();
      if (MatchState != 0) hash ^= MatchState.GetHashCode();
      if (MatchWinCondition != 0) hash ^= MatchWinCondition.GetHashCode();
      if (MaxTimeoutCount != 0) hash ^= MaxTimeoutCount.GetHashCode();
      if (MaxPipCount != 0) hash ^= MaxPipCount.GetHashCode();
      if (TimeoutDurationSec != 0) hash ^= TimeoutDurationSec.GetHashCode();
      // The results list always contributes, even when empty.
      hash ^= results_.GetHashCode();
      if (SuperFormat != 0) hash ^= SuperFormat.GetHashCode();
      if (MulliganType != 0) hash ^= MulliganType.GetHashCode();
      if (FreeMulliganCount != 0) hash ^= FreeMulliganCount.GetHashCode();
      if (deckConstraintInfo_ != null) hash ^= DeckConstraintInfo.GetHashCode();
      if (SideboardLoadingEnabled != false) hash ^= SideboardLoadingEnabled.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter, meant for
      // logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the library, which ends up calling InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (MatchID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(MatchID);
      }
      if (GameNumber != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(GameNumber);
      }
      if (Stage != 0) {
        output.WriteRawTag(40);
        output.WriteEnum((int) Stage);
      }
      if (Type != 0) {
        output.WriteRawTag(48);
        output.WriteEnum((int) Type);
      }
      if (Variant != 0) {
        output.WriteRawTag(56);
        output.WriteEnum((int) Variant);
      }
      if (MatchState != 0) {
        output.WriteRawTag(64);
        output.WriteEnum((int) MatchState);
      }
      if (MatchWinCondition != 0) {
        output.WriteRawTag(72);
        output.WriteEnum((int) MatchWinCondition);
      }
      if (MaxTimeoutCount != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(MaxTimeoutCount);
      }
      if (MaxPipCount != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(MaxPipCount);
      }
      if (TimeoutDurationSec != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(TimeoutDurationSec);
      }
      // Writes each ResultSpec with tag 106 and a length prefix; an empty list writes nothing.
      results_.WriteTo(ref output, _repeated_results_codec);
      if (SuperFormat != 0) {
        output.WriteRawTag(112);
        output.WriteEnum((int) SuperFormat);
      }
      if (MulliganType != 0) {
        output.WriteRawTag(120);
        output.WriteEnum((int) MulliganType);
      }
      if (FreeMulliganCount != 0) {
        // Field 16 gives tag 16 << 3 = 128, which needs two varint bytes: 128 (low seven bits 0
        // plus the continuation bit), then 1. Fields 17 and 18 work the same way, with 17 << 3 | 2
        // = 138 written as 138, 1 and 18 << 3 = 144 written as 144, 1.
        output.WriteRawTag(128, 1);
        output.WriteUInt32(FreeMulliganCount);
      }
      if (deckConstraintInfo_ != null) {
        output.WriteRawTag(138, 1);
        // WriteMessage puts a length prefix before the nested bytes, using the nested message's
        // own size.
        output.WriteMessage(DeckConstraintInfo);
      }
      if (SideboardLoadingEnabled != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(SideboardLoadingEnabled);
      }
      if (_unknownFields != null) {
        // Unrecognized fields go out after the known ones, so a parse followed by a write keeps
        // them, though possibly at a different position.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (MatchID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MatchID);
      }
      if (GameNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GameNumber);
      }
      if (Stage != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Stage);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Variant != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Variant);
      }
      if (MatchState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MatchState);
      }
      if (MatchWinCondition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MatchWinCondition);
      }
      if (MaxTimeoutCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxTimeoutCount);
      }
      if (MaxPipCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxPipCount);
      }
      if (TimeoutDurationSec != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimeoutDurationSec);
      }
      size += results_.CalculateSize(_repeated_results_codec);
      if (SuperFormat != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SuperFormat);
      }
      if (MulliganType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MulliganType);
      }
      if (FreeMulliganCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(FreeMulliganCount);
      }
      if (deckConstraintInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DeckConstraintInfo);
      }
      if (SideboardLoadingEnabled != false) {
        // Two tag bytes plus one byte for the bool value.
        size += 2 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GameInfo other) {
      if (other == null) {
        return;
      }
      if (other.MatchID.Length != 0) {
        MatchID = other.MatchID;
      }
      if (other.GameNumber != 0) {
        GameNumber = other.GameNumber;
      }
      if (other.Stage != 0) {
        Stage = other.Stage;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Variant != 0) {
        Variant = other.Variant;
      }
      if (other.MatchState != 0) {
        MatchState = other.MatchState;
      }
      if (other.MatchWinCondition != 0) {
        MatchWinCondition = other.MatchWinCondition;
      }
      if (other.MaxTimeoutCount != 0) {
        MaxTimeoutCount = other.MaxTimeoutCount;
      }
      if (other.MaxPipCount != 0) {
        MaxPipCount = other.MaxPipCount;
      }
      if (other.TimeoutDurationSec != 0) {
        TimeoutDurationSec = other.TimeoutDurationSec;
      }
      // Appends other's entries after the existing ones; with 2 existing and 3 incoming, the list
      // ends with 5.
      results_.Add(other.results_);
      if (other.SuperFormat != 0) {
        SuperFormat = other.SuperFormat;
      }
      if (other.MulliganType != 0) {
        MulliganType = other.MulliganType;
      }
      if (other.FreeMulliganCount != 0) {
        FreeMulliganCount = other.FreeMulliganCount;
      }
      if (other.deckConstraintInfo_ != null) {
        // Creates an empty nested message only when none exists, then merges into it, so nested
        // fields that other leaves unset keep their current values.
        if (deckConstraintInfo_ == null) {
          DeckConstraintInfo = new global::Alvivik.Ixrera.Gre.External.Messaging.DeckConstraintInfo();
        }
        DeckConstraintInfo.MergeFrom(other.DeckConstraintInfo);
      }
      if (other.SideboardLoadingEnabled != false) {
        SideboardLoadingEnabled = other.SideboardLoadingEnabled;
      }
      // Combines other's unknown fields into this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses from the stream into this instance and merges with what it already holds; the
      // library routes the call to InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at end of input. A field seen twice follows merge
      // rules: the last scalar value wins, results entries accumulate, and a repeated
      // DeckConstraintInfo is merged into the existing one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored rather than dropped, including a known field
            // number that arrives with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            MatchID = input.ReadString();
            break;
          }
          case 24: {
            GameNumber = input.ReadUInt32();
            break;
          }
          case 40: {
            // The enum cast accepts any integer, so a number the enum does not name is kept as
            // that number and written back unchanged.
            Stage = (global::Alvivik.Ixrera.Gre.External.Messaging.GameStage) input.ReadEnum();
            break;
          }
          case 48: {
            Type = (global::Alvivik.Ixrera.Gre.External.Messaging.GameType) input.ReadEnum();
            break;
          }
          case 56: {
            Variant = (global::Alvivik.Ixrera.Gre.External.Messaging.GameVariant) input.ReadEnum();
            break;
          }
          case 64: {
            MatchState = (global::Alvivik.Ixrera.Gre.External.Messaging.MatchState) input.ReadEnum();
            break;
          }
          case 72: {
            MatchWinCondition = (global::Alvivik.Ixrera.Gre.External.Messaging.MatchWinCondition) input.ReadEnum();
            break;
          }
          case 80: {
            MaxTimeoutCount = input.ReadUInt32();
            break;
          }
          case 88: {
            MaxPipCount = input.ReadUInt32();
            break;
          }
          case 96: {
            TimeoutDurationSec = input.ReadUInt32();
            break;
          }
          case 106: {
            // Appends one ResultSpec for each occurrence of tag 106.
            results_.AddEntriesFrom(ref input, _repeated_results_codec);
            break;
          }
          case 112: {
            SuperFormat = (global::Alvivik.Ixrera.Gre.External.Messaging.SuperFormat) input.ReadEnum();
            break;
          }
          case 120: {
            MulliganType = (global::Alvivik.Ixrera.Gre.External.Messaging.MulliganType) input.ReadEnum();
            break;
          }
          // ReadTag returns the decoded value, so the two bytes 128, 1 written above arrive here
          // as 128; the same holds for 138 and 144.
          case 128: {
            FreeMulliganCount = input.ReadUInt32();
            break;
          }
          case 138: {
            if (deckConstraintInfo_ == null) {
              DeckConstraintInfo = new global::Alvivik.Ixrera.Gre.External.Messaging.DeckConstraintInfo();
            }
            // ReadMessage reads the length prefix and limits the nested parse to those bytes.
            input.ReadMessage(DeckConstraintInfo);
            break;
          }
          case 144: {
            SideboardLoadingEnabled = input.ReadBool();
            break;
          }
        }
      }
    }
  }
}
