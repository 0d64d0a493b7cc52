/*
 * Resolves protobuf message descriptors from type-name strings at run time. Entries pairs each
 * name with a deferred getter for a generated message's static Descriptor; BuildDescriptors calls
 * every getter once during static initialization to fill Descriptors, and TryGetDescriptor only
 * reads that finished dictionary. Entries must stay declared above Descriptors, because static
 * field initializers run in textual order and BuildDescriptors reads Entries; moved below, Entries
 * would still be null and the registry type would fail to initialize. No member adds names later,
 * so a message type is only found if it is listed in Entries.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf.Reflection;

namespace SelbeRel.Models.Network;

/// <summary>
/// Registry of all MessageDescriptors for runtime <see cref="Google.Protobuf.IMessage"/> type resolution.
/// </summary>
public static class MessageDescriptorRegistry
{
    /// <summary>
    /// Values are getters rather than descriptors so that reading each message type's Descriptor,
    /// which can fail, happens inside BuildDescriptors one entry at a time and can be skipped
    /// there. The collection initializer calls Add, so listing the same key twice throws
    /// ArgumentException during static initialization. That failure breaks
    /// MessageDescriptorRegistry itself, and every later call to TryGetDescriptor then throws
    /// TypeInitializationException. Keys use the default ordinal, case-sensitive string comparison.
    /// The last five keys carry the SelbeRel.Protocol namespace, while their getters reach the
    /// types through the Protocol qualifier from inside SelbeRel.Models.Network.
    /// </summary>
    private static readonly Dictionary<string, Func<MessageDescriptor>> Entries = new()
    {
        { "SelbeRel.Models.Network.AccumulativePayoutNodeState", () => AccumulativePayoutNodeState.Descriptor },
        { "SelbeRel.Models.Network.ActiveMatchInfoV2", () => ActiveMatchInfoV2.Descriptor },
        { "SelbeRel.Models.Network.ActiveMatchInfoV3", () => ActiveMatchInfoV3.Descriptor },
        { "SelbeRel.Models.Network.BoosterStack", () => BoosterStack.Descriptor },
        { "SelbeRel.Models.Network.CardMetadataInfo", () => CardMetadataInfo.Descriptor },
        { "SelbeRel.Models.Network.CardsAndQuantity", () => CardsAndQuantity.Descriptor },
        { "SelbeRel.Models.Network.CardSkin", () => CardSkin.Descriptor },
        { "SelbeRel.Models.Network.Challenge", () => Challenge.Descriptor },
        { "SelbeRel.Models.Network.ChallengeCloseReq", () => ChallengeCloseReq.Descriptor },
        { "SelbeRel.Models.Network.ChallengeCreateReq", () => ChallengeCreateReq.Descriptor },
        { "SelbeRel.Models.Network.ChallengeExit", () => ChallengeExit.Descriptor },
        { "SelbeRel.Models.Network.ChallengeExitReq", () => ChallengeExitReq.Descriptor },
        { "SelbeRel.Models.Network.ChallengeInviteReq", () => ChallengeInviteReq.Descriptor },
        { "SelbeRel.Models.Network.ChallengeIssueReq", () => ChallengeIssueReq.Descriptor },
        { "SelbeRel.Models.Network.ChallengeJoinReq", () => ChallengeJoinReq.Descriptor },
        { "SelbeRel.Models.Network.ChallengeKickReq", () => ChallengeKickReq.Descriptor },
        { "SelbeRel.Models.Network.ChallengeMessage", () => ChallengeMessage.Descriptor },
        { "SelbeRel.Models.Network.ChallengeMessageResp", () => ChallengeMessageResp.Descriptor },
        { "SelbeRel.Models.Network.ChallengeNotification", () => ChallengeNotification.Descriptor },
        { "SelbeRel.Models.Network.ChallengePlayer", () => ChallengePlayer.Descriptor },
        { "SelbeRel.Models.Network.ChallengeReadyReq", () => ChallengeReadyReq.Descriptor },
        { "SelbeRel.Models.Network.ChallengeReconnectAllResp", () => ChallengeReconnectAllResp.Descriptor },
        { "SelbeRel.Models.Network.ChallengeSendMessageReq", () => ChallengeSendMessageReq.Descriptor },
        { "SelbeRel.Models.Network.ChallengeSetPlayerSettingsReq", () => ChallengeSetPlayerSettingsReq.Descriptor },
        { "SelbeRel.Models.Network.ChallengeSetSettingsReq", () => ChallengeSetSettingsReq.Descriptor },
        { "SelbeRel.Models.Network.ChallengeSettings", () => ChallengeSettings.Descriptor },
        { "SelbeRel.Models.Network.ChallengeStartLaunchCountdownReq", () => ChallengeStartLaunchCountdownReq.Descriptor },
        { "SelbeRel.Models.Network.ChallengeStatusResp", () => ChallengeStatusResp.Descriptor },
        { "SelbeRel.Models.Network.ChallengeUnreadyReq", () => ChallengeUnreadyReq.Descriptor },
        { "SelbeRel.Models.Network.ClaimAttachmentReq", () => ClaimAttachmentReq.Descriptor },
        { "SelbeRel.Models.Network.ClaimAttachmentResp", () => ClaimAttachmentResp.Descriptor },
        { "SelbeRel.Models.Network.ClientCampaignGraphState", () => ClientCampaignGraphState.Descriptor },
        { "SelbeRel.Models.Network.ClientChestDescription", () => ClientChestDescription.Descriptor },
        { "SelbeRel.Models.Network.ClientMatchInfoV2", () => ClientMatchInfoV2.Descriptor },
        { "SelbeRel.Models.Network.ClientMatchInfoV4", () => ClientMatchInfoV4.Descriptor },
        { "SelbeRel.Models.Network.ClientMatchPlayerInfo", () => ClientMatchPlayerInfo.Descriptor },
        { "SelbeRel.Models.Network.ClientMatchPlayerInfoV2", () => ClientMatchPlayerInfoV2.Descriptor },
        { "SelbeRel.Models.Network.ClientNodeState", () => ClientNodeState.Descriptor },
        { "SelbeRel.Models.Network.ClientNodeStateMap", () => ClientNodeStateMap.Descriptor },
        { "SelbeRel.Models.Network.ClientPeriodicRewards", () => ClientPeriodicRewards.Descriptor },
        { "SelbeRel.Models.Network.ClientProgressNodeState", () => ClientProgressNodeState.Descriptor },
        { "SelbeRel.Models.Network.ClientTierRewardNodeState", () => ClientTierRewardNodeState.Descriptor },
        { "SelbeRel.Models.Network.CommanderInfo", () => CommanderInfo.Descriptor },
        { "SelbeRel.Models.Network.CosmeticArtStyleEntry", () => CosmeticArtStyleEntry.Descriptor },
        { "SelbeRel.Models.Network.CosmeticEmoteEntry", () => CosmeticEmoteEntry.Descriptor },
        { "SelbeRel.Models.Network.CosmeticPetEntry", () => CosmeticPetEntry.Descriptor },
        { "SelbeRel.Models.Network.CosmeticsAvatarEntry", () => CosmeticsAvatarEntry.Descriptor },
        { "SelbeRel.Models.Network.CosmeticsClient", () => CosmeticsClient.Descriptor },
        { "SelbeRel.Models.Network.CosmeticsSleeveEntry", () => CosmeticsSleeveEntry.Descriptor },
        { "SelbeRel.Models.Network.CosmeticTitleEntry", () => CosmeticTitleEntry.Descriptor },
        { "SelbeRel.Models.Network.CPCMessageNodeState", () => CPCMessageNodeState.Descriptor },
        { "SelbeRel.Models.Network.CreateTournamentReq", () => CreateTournamentReq.Descriptor },
        { "SelbeRel.Models.Network.Deck", () => Deck.Descriptor },
        { "SelbeRel.Models.Network.DeckAttribute", () => DeckAttribute.Descriptor },
        { "SelbeRel.Models.Network.DeckCard", () => DeckCard.Descriptor },
        { "SelbeRel.Models.Network.DeckCardList", () => DeckCardList.Descriptor },
        { "SelbeRel.Models.Network.DeckSummaryV2", () => DeckSummaryV2.Descriptor },
        { "SelbeRel.Models.Network.DeckSummaryV3", () => DeckSummaryV3.Descriptor },
        { "SelbeRel.Models.Network.ExternalChatAuthResp", () => ExternalChatAuthResp.Descriptor },
        { "SelbeRel.Models.Network.ExternalChatGetUserIdReq", () => ExternalChatGetUserIdReq.Descriptor },
        { "SelbeRel.Models.Network.ExternalChatGetUserIdResp", () => ExternalChatGetUserIdResp.Descriptor },
        { "SelbeRel.Models.Network.FamiliarMatchNodeState", () => FamiliarMatchNodeState.Descriptor },
        { "SelbeRel.Models.Network.FormatConfigInfo", () => FormatConfigInfo.Descriptor },
        { "SelbeRel.Models.Network.FormatGroup", () => FormatGroup.Descriptor },
        { "SelbeRel.Models.Network.FormatValidationSummary", () => FormatValidationSummary.Descriptor },
        { "SelbeRel.Models.Network.Gathering", () => Gathering.Descriptor },
        { "SelbeRel.Models.Network.GatheringAdminUpdateOwnerReq", () => GatheringAdminUpdateOwnerReq.Descriptor },
        { "SelbeRel.Models.Network.GatheringAssignRoleReq", () => GatheringAssignRoleReq.Descriptor },
        { "SelbeRel.Models.Network.GatheringClearInviteCodeReq", () => GatheringClearInviteCodeReq.Descriptor },
        { "SelbeRel.Models.Network.GatheringCloseReq", () => GatheringCloseReq.Descriptor },
        { "SelbeRel.Models.Network.GatheringCreateReq", () => GatheringCreateReq.Descriptor },
        { "SelbeRel.Models.Network.GatheringCreateReqV2", () => GatheringCreateReqV2.Descriptor },
        { "SelbeRel.Models.Network.GatheringExit", () => GatheringExit.Descriptor },
        { "SelbeRel.Models.Network.GatheringExitReq", () => GatheringExitReq.Descriptor },
        { "SelbeRel.Models.Network.GatheringGenerateInviteCodeReq", () => GatheringGenerateInviteCodeReq.Descriptor },
        { "SelbeRel.Models.Network.GatheringInviteReq", () => GatheringInviteReq.Descriptor },
        { "SelbeRel.Models.Network.GatheringJoinByInviteCodeReq", () => GatheringJoinByInviteCodeReq.Descriptor },
        { "SelbeRel.Models.Network.GatheringJoinReq", () => GatheringJoinReq.Descriptor },
        { "SelbeRel.Models.Network.GatheringKickReq", () => GatheringKickReq.Descriptor },
        { "SelbeRel.Models.Network.GatheringMessage", () => GatheringMessage.Descriptor },
        { "SelbeRel.Models.Network.GatheringMessageResp", () => GatheringMessageResp.Descriptor },
        { "SelbeRel.Models.Network.GatheringNotification", () => GatheringNotification.Descriptor },
        { "SelbeRel.Models.Network.GatheringPlayer", () => GatheringPlayer.Descriptor },
        { "SelbeRel.Models.Network.GatheringReconnectAllResp", () => GatheringReconnectAllResp.Descriptor },
        { "SelbeRel.Models.Network.GatheringRemoveRoleReq", () => GatheringRemoveRoleReq.Descriptor },
        { "SelbeRel.Models.Network.GatheringSendMessageReq", () => GatheringSendMessageReq.Descriptor },
        { "SelbeRel.Models.Network.GatheringSettings", () => GatheringSettings.Descriptor },
        { "SelbeRel.Models.Network.GatheringStatusResp", () => GatheringStatusResp.Descriptor },
        { "SelbeRel.Models.Network.GatheringUpdateMetadataReq", () => GatheringUpdateMetadataReq.Descriptor },
        { "SelbeRel.Models.Network.GetCompleteVaultReq", () => GetCompleteVaultReq.Descriptor },
        { "SelbeRel.Models.Network.GetEventLinkNotificationPreferencesReq", () => GetEventLinkNotificationPreferencesReq.Descriptor },
        { "SelbeRel.Models.Network.GetEventLinkNotificationPreferencesResp", () => GetEventLinkNotificationPreferencesResp.Descriptor },
        { "SelbeRel.Models.Network.GetFormatsReq", () => GetFormatsReq.Descriptor },
        { "SelbeRel.Models.Network.GetFormatsResponse", () => GetFormatsResponse.Descriptor },
        { "SelbeRel.Models.Network.GetPlayerInboxReq", () => GetPlayerInboxReq.Descriptor },
        { "SelbeRel.Models.Network.GetPlayerInboxResp", () => GetPlayerInboxResp.Descriptor },
        { "SelbeRel.Models.Network.GetPlayerOwnedCosmeticsReq", () => GetPlayerOwnedCosmeticsReq.Descriptor },
        { "SelbeRel.Models.Network.GetPlayerOwnedCosmeticsResp", () => GetPlayerOwnedCosmeticsResp.Descriptor },
        { "SelbeRel.Models.Network.GetPreferredCosmeticsRequest", () => GetPreferredCosmeticsRequest.Descriptor },
        { "SelbeRel.Models.Network.GetSetsReq", () => GetSetsReq.Descriptor },
        { "SelbeRel.Models.Network.GetTournamentStateReq", () => GetTournamentStateReq.Descriptor },
        { "SelbeRel.Models.Network.GetVoucherDefinitionsReq", () => GetVoucherDefinitionsReq.Descriptor },
        { "SelbeRel.Models.Network.GetVoucherDefinitionsResponse", () => GetVoucherDefinitionsResponse.Descriptor },
        { "SelbeRel.Models.Network.GrantedCard", () => GrantedCard.Descriptor },
        { "SelbeRel.Models.Network.GraphIdNodeId", () => GraphIdNodeId.Descriptor },
        { "SelbeRel.Models.Network.HomePageAchievements", () => HomePageAchievements.Descriptor },
        { "SelbeRel.Models.Network.InventoryChange", () => InventoryChange.Descriptor },
        { "SelbeRel.Models.Network.InventoryInfo", () => InventoryInfo.Descriptor },
        { "SelbeRel.Models.Network.JoinTournamentReq", () => JoinTournamentReq.Descriptor },
        { "SelbeRel.Models.Network.KeyValuePair_String_List_Int32", () => KeyValuePair_String_List_Int32.Descriptor },
        { "SelbeRel.Models.Network.KeyValuePair_String_String", () => KeyValuePair_String_String.Descriptor },
        { "SelbeRel.Models.Network.KillSwitchNotification", () => KillSwitchNotification.Descriptor },
        { "SelbeRel.Models.Network.Letter", () => Letter.Descriptor },
        { "SelbeRel.Models.Network.LetterContent", () => LetterContent.Descriptor },
        { "SelbeRel.Models.Network.LetterState", () => LetterState.Descriptor },
        { "SelbeRel.Models.Network.Lobby", () => Lobby.Descriptor },
        { "SelbeRel.Models.Network.LobbyCloseReq", () => LobbyCloseReq.Descriptor },
        { "SelbeRel.Models.Network.LobbyCreateReq", () => LobbyCreateReq.Descriptor },
        { "SelbeRel.Models.Network.LobbyExit", () => LobbyExit.Descriptor },
        { "SelbeRel.Models.Network.LobbyExitReq", () => LobbyExitReq.Descriptor },
        { "SelbeRel.Models.Network.LobbyInviteReq", () => LobbyInviteReq.Descriptor },
        { "SelbeRel.Models.Network.LobbyJoinReq", () => LobbyJoinReq.Descriptor },
        { "SelbeRel.Models.Network.LobbyKickReq", () => LobbyKickReq.Descriptor },
        { "SelbeRel.Models.Network.LobbyMessage", () => LobbyMessage.Descriptor },
        { "SelbeRel.Models.Network.LobbyNotification", () => LobbyNotification.Descriptor },
        { "SelbeRel.Models.Network.LobbyPlayer", () => LobbyPlayer.Descriptor },
        { "SelbeRel.Models.Network.LobbySendMessageReq", () => LobbySendMessageReq.Descriptor },
        { "SelbeRel.Models.Network.LobbySettings", () => LobbySettings.Descriptor },
        { "SelbeRel.Models.Network.LobbyStatusResp", () => LobbyStatusResp.Descriptor },
        { "SelbeRel.Models.Network.MarkLetterReadReq", () => MarkLetterReadReq.Descriptor },
        { "SelbeRel.Models.Network.MarkLetterReadResp", () => MarkLetterReadResp.Descriptor },
        { "SelbeRel.Models.Network.MatchAchievementNodeState", () => MatchAchievementNodeState.Descriptor },
        { "SelbeRel.Models.Network.OpenBoostersReq", () => OpenBoostersReq.Descriptor },
        { "SelbeRel.Models.Network.PreferredCosmetics", () => PreferredCosmetics.Descriptor },
        { "SelbeRel.Models.Network.PreferredCosmeticsOnDeck", () => PreferredCosmeticsOnDeck.Descriptor },
        { "SelbeRel.Models.Network.ProgressionHistoryStateDataState", () => ProgressionHistoryStateDataState.Descriptor },
        { "SelbeRel.Models.Network.QuestNodeState", () => QuestNodeState.Descriptor },
        { "SelbeRel.Models.Network.QueueNodeState", () => QueueNodeState.Descriptor },
        { "SelbeRel.Models.Network.Quota", () => Quota.Descriptor },
        { "SelbeRel.Models.Network.ReportPlayerReq", () => ReportPlayerReq.Descriptor },
        { "SelbeRel.Models.Network.ReportPlayerResp", () => ReportPlayerResp.Descriptor },
        { "SelbeRel.Models.Network.ReportTournamentMatchResultReq", () => ReportTournamentMatchResultReq.Descriptor },
        { "SelbeRel.Models.Network.RestrictedColorIdentityOption", () => RestrictedColorIdentityOption.Descriptor },
        { "SelbeRel.Models.Network.SetCollation", () => SetCollation.Descriptor },
        { "SelbeRel.Models.Network.SetGroup", () => SetGroup.Descriptor },
        { "SelbeRel.Models.Network.SetMetadata", () => SetMetadata.Descriptor },
        { "SelbeRel.Models.Network.SetMetadataResponse", () => SetMetadataResponse.Descriptor },
        { "SelbeRel.Models.Network.SetOrganizationNotificationPreferenceReq", () => SetOrganizationNotificationPreferenceReq.Descriptor },
        { "SelbeRel.Models.Network.SetOrganizationNotificationPreferenceResp", () => SetOrganizationNotificationPreferenceResp.Descriptor },
        { "SelbeRel.Models.Network.SetPreferredAvatarCosmeticRequest", () => SetPreferredAvatarCosmeticRequest.Descriptor },
        { "SelbeRel.Models.Network.SetPreferredEmotesCosmeticRequest", () => SetPreferredEmotesCosmeticRequest.Descriptor },
        { "SelbeRel.Models.Network.SetPreferredPetCosmeticRequest", () => SetPreferredPetCosmeticRequest.Descriptor },
        { "SelbeRel.Models.Network.SetPreferredSleeveCosmeticRequest", () => SetPreferredSleeveCosmeticRequest.Descriptor },
        { "SelbeRel.Models.Network.SetPreferredTitleCosmeticRequest", () => SetPreferredTitleCosmeticRequest.Descriptor },
        { "SelbeRel.Models.Network.StartHookReq", () => StartHookReq.Descriptor },
        { "SelbeRel.Models.Network.StartHookResponseV2", () => StartHookResponseV2.Descriptor },
        { "SelbeRel.Models.Network.StorePackGroup", () => StorePackGroup.Descriptor },
        { "SelbeRel.Models.Network.SubsetMetadata", () => SubsetMetadata.Descriptor },
        { "SelbeRel.Models.Network.SystemMessage", () => SystemMessage.Descriptor },
        { "SelbeRel.Models.Network.ThresholdNodeState", () => ThresholdNodeState.Descriptor },
        { "SelbeRel.Models.Network.TimerNodeState", () => TimerNodeState.Descriptor },
        { "SelbeRel.Models.Network.TimewalkInfo", () => TimewalkInfo.Descriptor },
        { "SelbeRel.Models.Network.TokenDefinition", () => TokenDefinition.Descriptor },
        { "SelbeRel.Models.Network.TournamentDropPlayerReq", () => TournamentDropPlayerReq.Descriptor },
        { "SelbeRel.Models.Network.TournamentNotification", () => TournamentNotification.Descriptor },
        { "SelbeRel.Models.Network.TournamentOpponent", () => TournamentOpponent.Descriptor },
        { "SelbeRel.Models.Network.TournamentPairing", () => TournamentPairing.Descriptor },
        { "SelbeRel.Models.Network.TournamentPlayer", () => TournamentPlayer.Descriptor },
        { "SelbeRel.Models.Network.TournamentPlayerReadyRoundReq", () => TournamentPlayerReadyRoundReq.Descriptor },
        { "SelbeRel.Models.Network.TournamentPlayerReadyStartReq", () => TournamentPlayerReadyStartReq.Descriptor },
        { "SelbeRel.Models.Network.TournamentState", () => TournamentState.Descriptor },
        { "SelbeRel.Models.Network.TournamentStateResp", () => TournamentStateResp.Descriptor },
        { "SelbeRel.Models.Network.TreasureItem", () => TreasureItem.Descriptor },
        { "SelbeRel.Models.Network.VoucherDefinition", () => VoucherDefinition.Descriptor },
        { "SelbeRel.Models.Network.WildCardBulkRequest", () => WildCardBulkRequest.Descriptor },
        { "SelbeRel.Protocol.Cmd", () => Protocol.Cmd.Descriptor },
        { "SelbeRel.Protocol.Request", () => Protocol.Request.Descriptor },
        { "SelbeRel.Protocol.Response", () => Protocol.Response.Descriptor },
        { "SelbeRel.Protocol.ServerError", () => Protocol.ServerError.Descriptor },
        { "SelbeRel.Protocol.SessionInfo", () => Protocol.SessionInfo.Descriptor },
    };

    /// <summary>
    /// Try to get the MessageDescriptor for a given message type name.
    /// </summary>
    public static bool TryGetDescriptor(string typeName, out MessageDescriptor? descriptor)
    {
        // Returns false and sets descriptor to null when the name is not registered, so callers
        // must check the result before using descriptor. A null typeName is not treated as a miss;
        // Dictionary.TryGetValue throws ArgumentNullException for it. An empty or whitespace name
        // is a valid key that matches nothing and returns false. The name must be the exact full
        // type name used as a key, for example "SelbeRel.Models.Network.Deck". A short name
        // such as "Deck" returns false. The returned MessageDescriptor is the same static instance
        // exposed by the message type, shared by all callers.
        return Descriptors.TryGetValue(typeName, out descriptor);
    }

    /// <summary>
    /// Every entry is kept under its C# name and under the full name its descriptor declares, which
    /// is the name a packed message's type URL carries. An entry whose descriptor cannot be built
    /// (its embedded descriptor data, or that of a file it imports, does not parse) is left out.
    /// </summary>
    private static readonly Dictionary<string, MessageDescriptor> Descriptors = BuildDescriptors();

    /// <summary>
    /// Runs once, as the initializer of Descriptors, before that field is first read. The CLR runs
    /// a type's static initialization only once, and nothing writes to the returned dictionary
    /// afterwards, so TryGetDescriptor only ever reads it.
    /// </summary>
    private static Dictionary<string, MessageDescriptor> BuildDescriptors()
    {
        // Uses the default ordinal, case-sensitive comparer, so lookups must match a key's casing
        // exactly. The dictionary holds at most two keys per Entries item. It holds fewer when an
        // entry is skipped or when its C# name equals its descriptor's full name.
        var result = new Dictionary<string, MessageDescriptor>();
        // Each entry is visited exactly once, so every listed descriptor is resolved eagerly here
        // rather than on first lookup. The cost and any failure of building all descriptors
        // therefore falls on whichever code first causes the registry to initialize.
        foreach (var entry in Entries)
        {
            // Declared outside the try so it is still in scope after the block. Because the catch
            // always leaves with continue, the compiler can prove descriptor is assigned whenever
            // execution reaches the writes below.
            MessageDescriptor descriptor;
            // Only TypeInitializationException is caught. Any other exception escapes
            // BuildDescriptors and makes MessageDescriptorRegistry fail type initialization, which
            // makes every later TryGetDescriptor call throw instead of returning false.
            try
            {
                // Invoking the getter reads the generated type's static Descriptor property, which
                // forces that type's static initialization. A failure inside a static initializer
                // reaches here wrapped in TypeInitializationException. Once a type's initializer
                // has failed, every later access to it throws again, so retrying this entry would
                // not succeed.
                descriptor = entry.Value();
            }
            catch (TypeInitializationException)
            {
                // The entry is dropped without logging. Neither its C# name nor its descriptor's
                // full name is added, so TryGetDescriptor returns false for both names, exactly as
                // for an unknown name. The remaining entries are still processed.
                continue;
            }
            // Assigned through the indexer instead of Add, so a key already present is overwritten
            // rather than throwing. That matters in the next step, where both writes can target
            // the same key.
            result[entry.Key] = descriptor;
            // If the full name equals the C# key, for example both "SelbeRel.Models.Network.Deck",
            // this write replaces the previous one with the same descriptor and the entry takes
            // one slot. If they differ, the entry takes two slots. If two entries' descriptors
            // share a full name, or a full name equals another entry's key, whichever write
            // happens last decides which descriptor that key returns.
            result[descriptor.FullName] = descriptor;
        }
        // The result becomes the Descriptors field. After this point no code adds, removes or
        // replaces keys, so every lookup sees the same set of names for the life of the process.
        return result;
    }
}
