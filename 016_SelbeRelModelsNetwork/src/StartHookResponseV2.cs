/*
 * Holds one protobuf message of twenty fields: eight sub-messages, seven int32 values, three
 * repeated message lists and two string-keyed maps. It also moves that message to and from the
 * binary wire format. Reading goes through Parser or MergeFrom(CodedInputStream), which hand
 * control to InternalMergeFrom, a tag-driven loop that fills the private fields. Writing goes
 * through WriteTo into InternalWriteTo, and CalculateSize must total exactly the bytes
 * InternalWriteTo emits. Decks and ServerTime are views that convert on every access to and from
 * the stored DecksInternal map and ServerTimeInternal timestamp. Tags the read loop does not match
 * are kept in _unknownFields and written back out last, so they survive a parse-and-write round
 * trip.
 */
using System.Linq;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SelbeRel.Models.Network {

  #pragma warning disable 1591, 0612, 3021, 8981
  public sealed class StartHookResponseV2 : pb::IMessage<StartHookResponseV2>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty instance, which InternalMergeFrom
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<StartHookResponseV2> _parser = new pb::MessageParser<StartHookResponseV2>(() => new StartHookResponseV2());
    /// <summary>
    /// Stays null until an unmatched tag is read or merged in from another message; Equals,
    /// GetHashCode, CalculateSize and InternalWriteTo all accept null here.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "InventoryInfo" field.</summary>
    public const int InventoryInfoFieldNumber = 1;
    /// <summary>
    /// A null reference means field 1 is absent: it is then skipped when writing and sizing and
    /// left out of the hash, and the same rule holds for every sub-message field below.
    /// </summary>
    private global::SelbeRel.Models.Network.InventoryInfo inventoryInfo_;

    /// <summary>Field number for the "DeckSummariesCacheVersion" field.</summary>
    public const int DeckSummariesCacheVersionFieldNumber = 2;
    /// <summary>
    /// Zero stands for "not set" for every int32 field here: a zero value is never written, never
    /// counted in the size and never mixed into the hash.
    /// </summary>
    private int deckSummariesCacheVersion_;

    /// <summary>Field number for the "DeckSummaries" field.</summary>
    public const int DeckSummariesFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 times 8 plus wire type 2 (length-delimited), 3 × 8 + 2 = 26; each list
    /// element is written as its own tagged entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.DeckSummaryV3> _repeated_deckSummaries_codec
        = pb::FieldCodec.ForMessage(26, global::SelbeRel.Models.Network.DeckSummaryV3.Parser);

    /// <summary>Field number for the "DecksCacheVersion" field.</summary>
    public const int DecksCacheVersionFieldNumber = 4;
    private int decksCacheVersion_;

    /// <summary>Field number for the "DecksInternal" field.</summary>
    public const int DecksInternalFieldNumber = 5;
    /// <summary>
    /// Each map entry is encoded as a small nested message whose key uses tag 10 (entry field 1,
    /// string) and whose value uses tag 18 (entry field 2, message); the whole entry is framed by
    /// the outer tag 42 = 5 × 8 + 2.
    /// </summary>
    private static readonly pbc::MapField<string, global::SelbeRel.Models.Network.Deck>.Codec _map_decksInternal_codec
        = new pbc::MapField<string, global::SelbeRel.Models.Network.Deck>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.Deck.Parser), 42);

    /// <summary>Field number for the "SystemMessages" field.</summary>
    public const int SystemMessagesFieldNumber = 6;
    /// <summary>
    /// Tag 50 = 6 × 8 + 2, one length-delimited entry per SystemMessage element.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.SystemMessage> _repeated_systemMessages_codec
        = pb::FieldCodec.ForMessage(50, global::SelbeRel.Models.Network.SystemMessage.Parser);

    /// <summary>Field number for the "PreferredCosmeticsCacheVersion" field.</summary>
    public const int PreferredCosmeticsCacheVersionFieldNumber = 8;
    private int preferredCosmeticsCacheVersion_;

    /// <summary>Field number for the "PreferredCosmetics" field.</summary>
    public const int PreferredCosmeticsFieldNumber = 9;
    private global::SelbeRel.Models.Network.PreferredCosmetics preferredCosmetics_;

    /// <summary>Field number for the "HomePageAchievements" field.</summary>
    public const int HomePageAchievementsFieldNumber = 10;
    private global::SelbeRel.Models.Network.HomePageAchievements homePageAchievements_;

    /// <summary>Field number for the "DeckLimit" field.</summary>
    public const int DeckLimitFieldNumber = 11;
    private int deckLimit_;

    /// <summary>Field number for the "TimewalkInfo" field.</summary>
    public const int TimewalkInfoFieldNumber = 12;
    private global::SelbeRel.Models.Network.TimewalkInfo timewalkInfo_;

    /// <summary>Field number for the "TokenDefinitionsCacheVersion" field.</summary>
    public const int TokenDefinitionsCacheVersionFieldNumber = 13;
    private int tokenDefinitionsCacheVersion_;

    /// <summary>Field number for the "TokenDefinitions" field.</summary>
    public const int TokenDefinitionsFieldNumber = 14;
    /// <summary>
    /// Tag 114 = 14 × 8 + 2, one length-delimited entry per TokenDefinition element.
    /// </summary>
    private static readonly pb::FieldCodec<global::SelbeRel.Models.Network.TokenDefinition> _repeated_tokenDefinitions_codec
        = pb::FieldCodec.ForMessage(114, global::SelbeRel.Models.Network.TokenDefinition.Parser);

    /// <summary>Field number for the "KillSwitchNotificationCacheVersion" field.</summary>
    public const int KillSwitchNotificationCacheVersionFieldNumber = 15;
    private int killSwitchNotificationCacheVersion_;

    /// <summary>Field number for the "KillSwitchNotification" field.</summary>
    public const int KillSwitchNotificationFieldNumber = 16;
    private global::SelbeRel.Models.Network.KillSwitchNotification killSwitchNotification_;

    /// <summary>Field number for the "CardMetadataInfo" field.</summary>
    public const int CardMetadataInfoFieldNumber = 17;
    private global::SelbeRel.Models.Network.CardMetadataInfo cardMetadataInfo_;

    /// <summary>Field number for the "ClientPeriodicRewardsCacheVersion" field.</summary>
    public const int ClientPeriodicRewardsCacheVersionFieldNumber = 18;
    private int clientPeriodicRewardsCacheVersion_;

    /// <summary>Field number for the "ClientPeriodicRewards" field.</summary>
    public const int ClientPeriodicRewardsFieldNumber = 19;
    private global::SelbeRel.Models.Network.ClientPeriodicRewards clientPeriodicRewards_;

    /// <summary>Field number for the "UpdatedGraphs" field.</summary>
    public const int UpdatedGraphsFieldNumber = 20;
    /// <summary>
    /// Outer tag 162 = 20 × 8 + 2; because it exceeds 127 it goes on the wire as two varint bytes.
    /// Inside each entry the key and value tags 10 and 18 match those used for DecksInternal.
    /// </summary>
    private static readonly pbc::MapField<string, global::SelbeRel.Models.Network.ClientCampaignGraphState>.Codec _map_updatedGraphs_codec
        = new pbc::MapField<string, global::SelbeRel.Models.Network.ClientCampaignGraphState>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::SelbeRel.Models.Network.ClientCampaignGraphState.Parser), 162);
    /// <summary>
    /// The collection fields are readonly and created here, so they are never null. The write, size
    /// and hash paths therefore use them without null checks, and only the copy constructor swaps
    /// in cloned instances.
    /// </summary>
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.DeckSummaryV3> deckSummaries_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.DeckSummaryV3>();
    private readonly pbc::MapField<string, global::SelbeRel.Models.Network.Deck> decksInternal_ = new pbc::MapField<string, global::SelbeRel.Models.Network.Deck>();
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.SystemMessage> systemMessages_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.SystemMessage>();
    private readonly pbc::RepeatedField<global::SelbeRel.Models.Network.TokenDefinition> tokenDefinitions_ = new pbc::RepeatedField<global::SelbeRel.Models.Network.TokenDefinition>();
    private readonly pbc::MapField<string, global::SelbeRel.Models.Network.ClientCampaignGraphState> updatedGraphs_ = new pbc::MapField<string, global::SelbeRel.Models.Network.ClientCampaignGraphState>();

    /// <summary>
    /// Guid-keyed view of DecksInternal, rebuilt on every get. Edits to the returned dictionary
    /// never reach the message, so changes must go back through the setter or through
    /// DecksInternal.
    /// </summary>
    public scg::Dictionary<global::System.Guid, global::SelbeRel.Models.Network.Deck> Decks
    {
        get
        {
            // Guid.Parse throws FormatException if any stored key is not a GUID string. It also
            // ignores letter case, so two keys that differ only in case parse to the same Guid and
            // make ToDictionary throw ArgumentException.
            return DecksInternal.ToDictionary(entry => System.Guid.Parse(entry.Key), entry => entry.Value);
        }
        set
        {
            // Clearing first makes the setter a full replacement rather than a merge: any key not
            // present in value is dropped.
            DecksInternal.Clear();
            foreach (var entry in value)
            {
                // Format "D" writes 32 lowercase hex digits in 8-4-4-4-12 groups with hyphens, so
                // a key stored here parses back to the same Guid in the getter.
                DecksInternal[entry.Key.ToString("D")] = entry.Value;
            }
        }
    }

    /// <summary>Field number for the "ServerTimeInternal" field.</summary>
    public const int ServerTimeInternalFieldNumber = 21;
    /// <summary>
    /// Stored as a protobuf Timestamp so it travels as field 21; ServerTime only converts to and
    /// from this value.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp serverTimeInternal_;

    public System.DateTimeOffset ServerTime
    {
        get
        {
            // An absent timestamp reads as default(DateTimeOffset), so callers cannot tell "not
            // sent" from that value without checking ServerTimeInternal for null.
            return ServerTimeInternal?.ToDateTimeOffset() ?? default;
        }
        set
        {
            // Timestamp keeps only the UTC instant, so the offset of value is lost: a time set at
            // +02:00 reads back as the same instant at offset zero. Assigning always creates a
            // Timestamp, so even default(DateTimeOffset) makes field 21 present and written.
            ServerTimeInternal = global::Google.Protobuf.WellKnownTypes.Timestamp.FromDateTimeOffset(value);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StartHookResponseV2> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type in the file descriptor exposed by
      // StartHookResponseV2Reflection; this descriptor is what reflection-based tools such as the
      // JSON formatter use.
      get { return global::SelbeRel.Models.Network.StartHookResponseV2Reflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A new instance has every int at zero, every sub-message null and every collection empty, so
    /// it writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartHookResponseV2() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartHookResponseV2(StartHookResponseV2 other) : this() {
      // A null sub-message stays null rather than becoming an empty instance, which keeps "absent"
      // distinct from "empty" in the copy.
      inventoryInfo_ = other.inventoryInfo_ != null ? other.inventoryInfo_.Clone() : null;
      deckSummariesCacheVersion_ = other.deckSummariesCacheVersion_;
      deckSummaries_ = other.deckSummaries_.Clone();
      decksCacheVersion_ = other.decksCacheVersion_;
      decksInternal_ = other.decksInternal_.Clone();
      systemMessages_ = other.systemMessages_.Clone();
      preferredCosmeticsCacheVersion_ = other.preferredCosmeticsCacheVersion_;
      preferredCosmetics_ = other.preferredCosmetics_ != null ? other.preferredCosmetics_.Clone() : null;
      homePageAchievements_ = other.homePageAchievements_ != null ? other.homePageAchievements_.Clone() : null;
      deckLimit_ = other.deckLimit_;
      timewalkInfo_ = other.timewalkInfo_ != null ? other.timewalkInfo_.Clone() : null;
      tokenDefinitionsCacheVersion_ = other.tokenDefinitionsCacheVersion_;
      tokenDefinitions_ = other.tokenDefinitions_.Clone();
      killSwitchNotificationCacheVersion_ = other.killSwitchNotificationCacheVersion_;
      killSwitchNotification_ = other.killSwitchNotification_ != null ? other.killSwitchNotification_.Clone() : null;
      cardMetadataInfo_ = other.cardMetadataInfo_ != null ? other.cardMetadataInfo_.Clone() : null;
      clientPeriodicRewardsCacheVersion_ = other.clientPeriodicRewardsCacheVersion_;
      clientPeriodicRewards_ = other.clientPeriodicRewards_ != null ? other.clientPeriodicRewards_.Clone() : null;
      updatedGraphs_ = other.updatedGraphs_.Clone();
      serverTimeInternal_ = other.serverTimeInternal_ != null ? other.serverTimeInternal_.Clone() : null;
      // Cloning a null set yields null, so a source that never saw unmatched tags gives a copy
      // with none.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartHookResponseV2 Clone() {
      return new StartHookResponseV2(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.InventoryInfo InventoryInfo {
      get { return inventoryInfo_; }
      set {
        inventoryInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DeckSummariesCacheVersion {
      get { return deckSummariesCacheVersion_; }
      set {
        deckSummariesCacheVersion_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.DeckSummaryV3> DeckSummaries {
      get { return deckSummaries_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DecksCacheVersion {
      get { return decksCacheVersion_; }
      set {
        decksCacheVersion_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, global::SelbeRel.Models.Network.Deck> DecksInternal {
      get { return decksInternal_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.SystemMessage> SystemMessages {
      get { return systemMessages_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PreferredCosmeticsCacheVersion {
      get { return preferredCosmeticsCacheVersion_; }
      set {
        preferredCosmeticsCacheVersion_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.PreferredCosmetics PreferredCosmetics {
      get { return preferredCosmetics_; }
      set {
        preferredCosmetics_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.HomePageAchievements HomePageAchievements {
      get { return homePageAchievements_; }
      set {
        homePageAchievements_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DeckLimit {
      get { return deckLimit_; }
      set {
        deckLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.TimewalkInfo TimewalkInfo {
      get { return timewalkInfo_; }
      set {
        timewalkInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TokenDefinitionsCacheVersion {
      get { return tokenDefinitionsCacheVersion_; }
      set {
        tokenDefinitionsCacheVersion_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SelbeRel.Models.Network.TokenDefinition> TokenDefinitions {
      get { return tokenDefinitions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KillSwitchNotificationCacheVersion {
      get { return killSwitchNotificationCacheVersion_; }
      set {
        killSwitchNotificationCacheVersion_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.KillSwitchNotification KillSwitchNotification {
      get { return killSwitchNotification_; }
      set {
        killSwitchNotification_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.CardMetadataInfo CardMetadataInfo {
      get { return cardMetadataInfo_; }
      set {
        cardMetadataInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClientPeriodicRewardsCacheVersion {
      get { return clientPeriodicRewardsCacheVersion_; }
      set {
        clientPeriodicRewardsCacheVersion_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SelbeRel.Models.Network.ClientPeriodicRewards ClientPeriodicRewards {
      get { return clientPeriodicRewards_; }
      set {
        clientPeriodicRewards_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, global::SelbeRel.Models.Network.ClientCampaignGraphState> UpdatedGraphs {
      get { return updatedGraphs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp ServerTimeInternal {
      get { return serverTimeInternal_; }
      set {
        serverTimeInternal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any argument that is not a StartHookResponseV2 into null, which the
      // typed overload answers with false.
      return Equals(other as StartHookResponseV2);
    }

    /// <summary>
    /// Compares field by field in field-number order and returns false at the first difference.
    /// Sub-messages go through object.Equals, so two nulls match but a null and an empty instance
    /// do not. Lists compare element by element in order, and maps compare by their key-value
    /// pairs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StartHookResponseV2 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(InventoryInfo, other.InventoryInfo)) return false;
      if (DeckSummariesCacheVersion != other.DeckSummariesCacheVersion) return false;
      if(!deckSummaries_.Equals(other.deckSummaries_)) return false;
      if (DecksCacheVersion != other.DecksCacheVersion) return false;
      if (!DecksInternal.Equals(other.DecksInternal)) return false;
      if(!systemMessages_.Equals(other.systemMessages_)) return false;
      if (PreferredCosmeticsCacheVersion != other.PreferredCosmeticsCacheVersion) return false;
      if (!object.Equals(PreferredCosmetics, other.PreferredCosmetics)) return false;
      if (!object.Equals(HomePageAchievements, other.HomePageAchievements)) return false;
      if (DeckLimit != other.DeckLimit) return false;
      if (!object.Equals(TimewalkInfo, other.TimewalkInfo)) return false;
      if (TokenDefinitionsCacheVersion != other.TokenDefinitionsCacheVersion) return false;
      if(!tokenDefinitions_.Equals(other.tokenDefinitions_)) return false;
      if (KillSwitchNotificationCacheVersion != other.KillSwitchNotificationCacheVersion) return false;
      if (!object.Equals(KillSwitchNotification, other.KillSwitchNotification)) return false;
      if (!object.Equals(CardMetadataInfo, other.CardMetadataInfo)) return false;
      if (ClientPeriodicRewardsCacheVersion != other.ClientPeriodicRewardsCacheVersion) return false;
      if (!object.Equals(ClientPeriodicRewards, other.ClientPeriodicRewards)) return false;
      if (!UpdatedGraphs.Equals(other.UpdatedGraphs)) return false;
      if (!object.Equals(ServerTimeInternal, other.ServerTimeInternal)) return false;
      // Unknown fields take part, so two messages with the same known fields but different
      // unmatched data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (inventoryInfo_ != null) hash ^= InventoryInfo.GetHashCode();
      if (DeckSummariesCacheVersion != 0) hash ^= DeckSummariesCacheVersion.GetHashCode();
      hash ^= deckSummaries_.GetHashCode();
      if (DecksCacheVersion != 0) hash ^= DecksCacheVersion.GetHashCode();
      hash ^= DecksInternal.GetHashCode();
      hash ^= systemMessages_.GetHashCode();
      if (PreferredCosmeticsCacheVersion != 0) hash ^= PreferredCosmeticsCacheVersion.GetHashCode();
      if (preferredCosmetics_ != null) hash ^= PreferredCosmetics.GetHashCode();
      if (homePageAchievements_ != null) hash ^= HomePageAchievements.GetHashCode();
      if (DeckLimit != 0) hash ^= DeckLimit.GetHashCode();
      if (timewalkInfo_ != null) hash ^= TimewalkInfo.GetHashCode();
      if (TokenDefinitionsCacheVersion != 0) hash ^= TokenDefinitionsCacheVersion.GetHashCode();
      hash ^= tokenDefinitions_.GetHashCode();
      if (KillSwitchNotificationCacheVersion != 0) hash ^= KillSwitchNotificationCacheVersion.GetHashCode();
      if (killSwitchNotification_ != null) hash ^= KillSwitchNotification.GetHashCode();
      if (cardMetadataInfo_ != null) hash ^= CardMetadataInfo.GetHashCode();
      if (ClientPeriodicRewardsCacheVersion != 0) hash ^= ClientPeriodicRewardsCacheVersion.GetHashCode();
      if (clientPeriodicRewards_ != null) hash ^= ClientPeriodicRewards.GetHashCode();
      hash ^= UpdatedGraphs.GetHashCode();
      if (serverTimeInternal_ != null) hash ^= ServerTimeInternal.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging through the library's diagnostic
      // formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back into InternalWriteTo through the IBufferMessage interface, so
      // all encoding logic lives there.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (inventoryInfo_ != null) {
        // Tag 10 = field 1 × 8 + wire type 2; WriteMessage writes the sub-message's length and
        // then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(InventoryInfo);
      }
      if (DeckSummariesCacheVersion != 0) {
        // Tag 16 = field 2 × 8 + wire type 0 (varint).
        output.WriteRawTag(16);
        output.WriteInt32(DeckSummariesCacheVersion);
      }
      deckSummaries_.WriteTo(ref output, _repeated_deckSummaries_codec);
      if (DecksCacheVersion != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(DecksCacheVersion);
      }
      decksInternal_.WriteTo(ref output, _map_decksInternal_codec);
      systemMessages_.WriteTo(ref output, _repeated_systemMessages_codec);
      if (PreferredCosmeticsCacheVersion != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(PreferredCosmeticsCacheVersion);
      }
      if (preferredCosmetics_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(PreferredCosmetics);
      }
      if (homePageAchievements_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(HomePageAchievements);
      }
      if (DeckLimit != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(DeckLimit);
      }
      if (timewalkInfo_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(TimewalkInfo);
      }
      if (TokenDefinitionsCacheVersion != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(TokenDefinitionsCacheVersion);
      }
      tokenDefinitions_.WriteTo(ref output, _repeated_tokenDefinitions_codec);
      if (KillSwitchNotificationCacheVersion != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(KillSwitchNotificationCacheVersion);
      }
      if (killSwitchNotification_ != null) {
        // From field 16 on, the tag exceeds 127 and takes two varint bytes: 16 × 8 + 2 = 130 has
        // low seven bits 2, written with the continuation bit as 130, and the remaining high part
        // 1 as a second byte.
        output.WriteRawTag(130, 1);
        output.WriteMessage(KillSwitchNotification);
      }
      if (cardMetadataInfo_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(CardMetadataInfo);
      }
      if (ClientPeriodicRewardsCacheVersion != 0) {
        // Tag 144 = 18 × 8 + 0 as a varint: 144 keeps its continuation bit in the first byte and
        // is followed by 1.
        output.WriteRawTag(144, 1);
        output.WriteInt32(ClientPeriodicRewardsCacheVersion);
      }
      if (clientPeriodicRewards_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(ClientPeriodicRewards);
      }
      // Written between fields 19 and 21 to keep the ascending order; each entry carries its own
      // two-byte outer tag.
      updatedGraphs_.WriteTo(ref output, _map_updatedGraphs_codec);
      if (serverTimeInternal_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(ServerTimeInternal);
      }
      if (_unknownFields != null) {
        // Unknown fields are always written after every known field, whatever their position was
        // in the input.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (inventoryInfo_ != null) {
        // ComputeMessageSize counts the length prefix as well as the sub-message body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InventoryInfo);
      }
      if (DeckSummariesCacheVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeckSummariesCacheVersion);
      }
      size += deckSummaries_.CalculateSize(_repeated_deckSummaries_codec);
      if (DecksCacheVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DecksCacheVersion);
      }
      // Map and repeated sizes already include each entry's own tag and length, so no separate tag
      // cost is added for them.
      size += decksInternal_.CalculateSize(_map_decksInternal_codec);
      size += systemMessages_.CalculateSize(_repeated_systemMessages_codec);
      if (PreferredCosmeticsCacheVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PreferredCosmeticsCacheVersion);
      }
      if (preferredCosmetics_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PreferredCosmetics);
      }
      if (homePageAchievements_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HomePageAchievements);
      }
      if (DeckLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeckLimit);
      }
      if (timewalkInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimewalkInfo);
      }
      if (TokenDefinitionsCacheVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TokenDefinitionsCacheVersion);
      }
      size += tokenDefinitions_.CalculateSize(_repeated_tokenDefinitions_codec);
      if (KillSwitchNotificationCacheVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KillSwitchNotificationCacheVersion);
      }
      if (killSwitchNotification_ != null) {
        // 2 here because field 16's tag takes two bytes, as written in InternalWriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(KillSwitchNotification);
      }
      if (cardMetadataInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CardMetadataInfo);
      }
      if (ClientPeriodicRewardsCacheVersion != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ClientPeriodicRewardsCacheVersion);
      }
      if (clientPeriodicRewards_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ClientPeriodicRewards);
      }
      size += updatedGraphs_.CalculateSize(_map_updatedGraphs_codec);
      if (serverTimeInternal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ServerTimeInternal);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StartHookResponseV2 other) {
      if (other == null) {
        return;
      }
      if (other.inventoryInfo_ != null) {
        // Creating an empty target first lets MergeFrom combine both sides instead of taking
        // other's instance itself.
        if (inventoryInfo_ == null) {
          InventoryInfo = new global::SelbeRel.Models.Network.InventoryInfo();
        }
        InventoryInfo.MergeFrom(other.InventoryInfo);
      }
      if (other.DeckSummariesCacheVersion != 0) {
        DeckSummariesCacheVersion = other.DeckSummariesCacheVersion;
      }
      // Appends, so merging the same message twice leaves each element in the list twice.
      deckSummaries_.Add(other.deckSummaries_);
      if (other.DecksCacheVersion != 0) {
        DecksCacheVersion = other.DecksCacheVersion;
      }
      decksInternal_.Add(other.decksInternal_);
      systemMessages_.Add(other.systemMessages_);
      if (other.PreferredCosmeticsCacheVersion != 0) {
        PreferredCosmeticsCacheVersion = other.PreferredCosmeticsCacheVersion;
      }
      if (other.preferredCosmetics_ != null) {
        if (preferredCosmetics_ == null) {
          PreferredCosmetics = new global::SelbeRel.Models.Network.PreferredCosmetics();
        }
        PreferredCosmetics.MergeFrom(other.PreferredCosmetics);
      }
      if (other.homePageAchievements_ != null) {
        if (homePageAchievements_ == null) {
          HomePageAchievements = new global::SelbeRel.Models.Network.HomePageAchievements();
        }
        HomePageAchievements.MergeFrom(other.HomePageAchievements);
      }
      if (other.DeckLimit != 0) {
        DeckLimit = other.DeckLimit;
      }
      if (other.timewalkInfo_ != null) {
        if (timewalkInfo_ == null) {
          TimewalkInfo = new global::SelbeRel.Models.Network.TimewalkInfo();
        }
        TimewalkInfo.MergeFrom(other.TimewalkInfo);
      }
      if (other.TokenDefinitionsCacheVersion != 0) {
        TokenDefinitionsCacheVersion = other.TokenDefinitionsCacheVersion;
      }
      tokenDefinitions_.Add(other.tokenDefinitions_);
      if (other.KillSwitchNotificationCacheVersion != 0) {
        KillSwitchNotificationCacheVersion = other.KillSwitchNotificationCacheVersion;
      }
      if (other.killSwitchNotification_ != null) {
        if (killSwitchNotification_ == null) {
          KillSwitchNotification = new global::SelbeRel.Models.Network.KillSwitchNotification();
        }
        KillSwitchNotification.MergeFrom(other.KillSwitchNotification);
      }
      if (other.cardMetadataInfo_ != null) {
        if (cardMetadataInfo_ == null) {
          CardMetadataInfo = new global::SelbeRel.Models.Network.CardMetadataInfo();
        }
        CardMetadataInfo.MergeFrom(other.CardMetadataInfo);
      }
      if (other.ClientPeriodicRewardsCacheVersion != 0) {
        ClientPeriodicRewardsCacheVersion = other.ClientPeriodicRewardsCacheVersion;
      }
      if (other.clientPeriodicRewards_ != null) {
        if (clientPeriodicRewards_ == null) {
          ClientPeriodicRewards = new global::SelbeRel.Models.Network.ClientPeriodicRewards();
        }
        ClientPeriodicRewards.MergeFrom(other.ClientPeriodicRewards);
      }
      // Field 20 entries are added to the existing map in the same way as DecksInternal.
      updatedGraphs_.Add(other.updatedGraphs_);
      if (other.serverTimeInternal_ != null) {
        if (serverTimeInternal_ == null) {
          ServerTimeInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        ServerTimeInternal.MergeFrom(other.ServerTimeInternal);
      }
      // The result must be stored back because _unknownFields may start as null and the merge
      // returns the combined set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls back into InternalMergeFrom, so parsing into an instance that already
      // holds data merges into it rather than resetting it.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Keeps the raw bytes of any unmatched tag so InternalWriteTo can write them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once, later occurrences merge into the same instance
            // rather than replacing it.
            if (inventoryInfo_ == null) {
              InventoryInfo = new global::SelbeRel.Models.Network.InventoryInfo();
            }
            input.ReadMessage(InventoryInfo);
            break;
          }
          case 16: {
            // Scalars are overwritten, so the last occurrence of a tag wins, and a zero arriving
            // on the wire sets the field to zero.
            DeckSummariesCacheVersion = input.ReadInt32();
            break;
          }
          case 26: {
            // Each occurrence of tag 26 appends elements and keeps the earlier ones.
            deckSummaries_.AddEntriesFrom(ref input, _repeated_deckSummaries_codec);
            break;
          }
          case 32: {
            DecksCacheVersion = input.ReadInt32();
            break;
          }
          case 42: {
            // Reads entries framed by tag 42 into DecksInternal; the keys are stored as plain
            // strings and are only checked as GUIDs when Decks is read.
            decksInternal_.AddEntriesFrom(ref input, _map_decksInternal_codec);
            break;
          }
          case 50: {
            systemMessages_.AddEntriesFrom(ref input, _repeated_systemMessages_codec);
            break;
          }
          case 64: {
            PreferredCosmeticsCacheVersion = input.ReadInt32();
            break;
          }
          case 74: {
            if (preferredCosmetics_ == null) {
              PreferredCosmetics = new global::SelbeRel.Models.Network.PreferredCosmetics();
            }
            input.ReadMessage(PreferredCosmetics);
            break;
          }
          case 82: {
            if (homePageAchievements_ == null) {
              HomePageAchievements = new global::SelbeRel.Models.Network.HomePageAchievements();
            }
            input.ReadMessage(HomePageAchievements);
            break;
          }
          case 88: {
            DeckLimit = input.ReadInt32();
            break;
          }
          case 98: {
            if (timewalkInfo_ == null) {
              TimewalkInfo = new global::SelbeRel.Models.Network.TimewalkInfo();
            }
            input.ReadMessage(TimewalkInfo);
            break;
          }
          case 104: {
            TokenDefinitionsCacheVersion = input.ReadInt32();
            break;
          }
          case 114: {
            tokenDefinitions_.AddEntriesFrom(ref input, _repeated_tokenDefinitions_codec);
            break;
          }
          case 120: {
            KillSwitchNotificationCacheVersion = input.ReadInt32();
            break;
          }
          // Case 130 is the two-byte tag 130, 1 read back as one value, 16 × 8 + 2 = 130, so a
          // single case covers it.
          case 130: {
            if (killSwitchNotification_ == null) {
              KillSwitchNotification = new global::SelbeRel.Models.Network.KillSwitchNotification();
            }
            input.ReadMessage(KillSwitchNotification);
            break;
          }
          case 138: {
            if (cardMetadataInfo_ == null) {
              CardMetadataInfo = new global::SelbeRel.Models.Network.CardMetadataInfo();
            }
            input.ReadMessage(CardMetadataInfo);
            break;
          }
          case 144: {
            // Tag 144 = 18 × 8 + 0, read as a single varint value even though it spans two bytes.
            ClientPeriodicRewardsCacheVersion = input.ReadInt32();
            break;
          }
          case 154: {
            if (clientPeriodicRewards_ == null) {
              ClientPeriodicRewards = new global::SelbeRel.Models.Network.ClientPeriodicRewards();
            }
            input.ReadMessage(ClientPeriodicRewards);
            break;
          }
          case 162: {
            // Field 20 map entries, tag 162 = 20 × 8 + 2.
            updatedGraphs_.AddEntriesFrom(ref input, _map_updatedGraphs_codec);
            break;
          }
          case 170: {
            // Creates the Timestamp the first time field 21 is seen, after which ServerTime reads
            // from it instead of returning default.
            if (serverTimeInternal_ == null) {
              ServerTimeInternal = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(ServerTimeInternal);
            break;
          }
        }
      }
    }
  }
}
