/*
 * Gives each command a fixed number, paired with the schema name stored in a Google.Protobuf
 * OriginalName attribute. A binary protobuf message carries only the number, while
 * Google.Protobuf's JSON formatter and parser write and read the OriginalName text, so both halves
 * of every entry must match the peer. Values are grouped in blocks, mostly one per hundred and one
 * feature area, with unused numbers left between blocks. Revised forms of a command appear as
 * separate members with V2, V3, V4 or V5 suffixes, each with its own number.
 */
namespace SelbeRel.Models.Network
{
    /// <summary>
    /// The C# member names drop the underscores of the schema names, so Deck_GetDeck becomes
    /// DeckGetDeck; renaming a C# member changes neither its number nor its JSON text, but changing
    /// either of those breaks agreement with the other side. C# lets any int be cast to this enum,
    /// so a number missing from this list can still turn up as a CmdType that matches no member,
    /// and a switch over CmdType needs a default branch for it.
    /// </summary>
    public enum CmdType
    {
        /// <summary>
        /// Zero is the default of every C# enum and of a protobuf enum field that was never set, so
        /// an unset command reads as Authenticate, and code cannot tell an omitted command from an
        /// explicit Authenticate by the value alone.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("Authenticate")]
        Authenticate = 0,
        [global::Google.Protobuf.Reflection.OriginalName("StartHook")]
        StartHook = 1,
        [global::Google.Protobuf.Reflection.OriginalName("Scaling_Passthrough")]
        ScalingPassthrough = 2,
        [global::Google.Protobuf.Reflection.OriginalName("TencentSecurity_AntiHackData")]
        TencentSecurityAntiHackData = 3,
        [global::Google.Protobuf.Reflection.OriginalName("Tencent_RmtCreateOrder")]
        TencentRmtCreateOrder = 4,
        [global::Google.Protobuf.Reflection.OriginalName("Attach")]
        Attach = 5,
        [global::Google.Protobuf.Reflection.OriginalName("GetFormats")]
        GetFormats = 6,
        [global::Google.Protobuf.Reflection.OriginalName("ForceDetach")]
        ForceDetach = 7,
        [global::Google.Protobuf.Reflection.OriginalName("GetConflictingAccountsData")]
        GetConflictingAccountsData = 8,
        /// <summary>
        /// Numbers 0 through 8 run without a gap, then the list jumps to 100, so 9 to 99 name no
        /// member, and 101 to 299 are unused as well.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("FriendRequestNotification")]
        FriendRequestNotification = 100,
        /// <summary>
        /// JSON text must use the schema spelling exactly as written here, Grants_ListPendinGrants,
        /// to parse into this member, whatever the C# name says.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("Grants_ListPendinGrants")]
        GrantsListPendinGrants = 300,
        [global::Google.Protobuf.Reflection.OriginalName("Grants_ClaimPendingGrants")]
        GrantsClaimPendingGrants = 301,
        /// <summary>
        /// The deck block 400 to 412 keeps base commands and their V2 and V3 forms as distinct
        /// numbers: DeckUpsertDeck is 402, DeckUpsertDeckV2 is 406 and DeckUpsertDeckV3 is 412. A
        /// switch case on 402 therefore never matches a V2 or V3 request, and each form needs its
        /// own handling.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("Deck_GetDeck")]
        DeckGetDeck = 400,
        [global::Google.Protobuf.Reflection.OriginalName("Deck_GetDeckSummaries")]
        DeckGetDeckSummaries = 401,
        [global::Google.Protobuf.Reflection.OriginalName("Deck_UpsertDeck")]
        DeckUpsertDeck = 402,
        [global::Google.Protobuf.Reflection.OriginalName("Deck_DeleteDeck")]
        DeckDeleteDeck = 403,
        [global::Google.Protobuf.Reflection.OriginalName("Deck_GetAllPreconDecks")]
        DeckGetAllPreconDecks = 404,
        [global::Google.Protobuf.Reflection.OriginalName("Deck_GetPreconDeck")]
        DeckGetPreconDeck = 405,
        [global::Google.Protobuf.Reflection.OriginalName("Deck_UpsertDeckV2")]
        DeckUpsertDeckV2 = 406,
        [global::Google.Protobuf.Reflection.OriginalName("Deck_GetDeckSummariesV2")]
        DeckGetDeckSummariesV2 = 407,
        [global::Google.Protobuf.Reflection.OriginalName("Deck_GetAllPreconDecksV2")]
        DeckGetAllPreconDecksV2 = 408,
        [global::Google.Protobuf.Reflection.OriginalName("Deck_GetPreconDeckV2")]
        DeckGetPreconDeckV2 = 409,
        [global::Google.Protobuf.Reflection.OriginalName("Deck_GetAllPreconDecksV3")]
        DeckGetAllPreconDecksV3 = 410,
        [global::Google.Protobuf.Reflection.OriginalName("Deck_GetDeckSummariesV3")]
        DeckGetDeckSummariesV3 = 411,
        [global::Google.Protobuf.Reflection.OriginalName("Deck_UpsertDeckV3")]
        DeckUpsertDeckV3 = 412,
        [global::Google.Protobuf.Reflection.OriginalName("DC_IssueChallenge")]
        DcIssueChallenge = 500,
        [global::Google.Protobuf.Reflection.OriginalName("DC_CancelChallenge")]
        DcCancelChallenge = 501,
        [global::Google.Protobuf.Reflection.OriginalName("Card_GetCardSet")]
        CardGetCardSet = 550,
        [global::Google.Protobuf.Reflection.OriginalName("Card_GetAllCards")]
        CardGetAllCards = 551,
        [global::Google.Protobuf.Reflection.OriginalName("Card_RedeemWildCards")]
        CardRedeemWildCards = 552,
        [global::Google.Protobuf.Reflection.OriginalName("Card_CompleteVault")]
        CardCompleteVault = 553,
        /// <summary>
        /// Event commands run with no gap from 600 to 627, so 628 is the first free number in this
        /// block. The revised forms of SetDeck, GetCourses and GetActiveEvents sit at 622, 623, 624
        /// and 627, far from their base forms at 602, 605 and 604.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("Event_Join")]
        EventJoin = 600,
        [global::Google.Protobuf.Reflection.OriginalName("Event_Drop")]
        EventDrop = 601,
        [global::Google.Protobuf.Reflection.OriginalName("Event_SetDeck")]
        EventSetDeck = 602,
        [global::Google.Protobuf.Reflection.OriginalName("Event_EnterPairing")]
        EventEnterPairing = 603,
        [global::Google.Protobuf.Reflection.OriginalName("Event_GetActiveEvents")]
        EventGetActiveEvents = 604,
        [global::Google.Protobuf.Reflection.OriginalName("Event_GetCourses")]
        EventGetCourses = 605,
        [global::Google.Protobuf.Reflection.OriginalName("Event_LeavePairing")]
        EventLeavePairing = 606,
        [global::Google.Protobuf.Reflection.OriginalName("Event_ClaimPrize")]
        EventClaimPrize = 607,
        [global::Google.Protobuf.Reflection.OriginalName("Event_GetMatchResultReport")]
        EventGetMatchResultReport = 608,
        [global::Google.Protobuf.Reflection.OriginalName("Event_Resign")]
        EventResign = 609,
        [global::Google.Protobuf.Reflection.OriginalName("Event_GetChoices")]
        EventGetChoices = 610,
        [global::Google.Protobuf.Reflection.OriginalName("Event_SetChoice")]
        EventSetChoice = 611,
        [global::Google.Protobuf.Reflection.OriginalName("Event_AiBotMatch")]
        EventAiBotMatch = 612,
        [global::Google.Protobuf.Reflection.OriginalName("Event_GetActiveMatches")]
        EventGetActiveMatches = 613,
        [global::Google.Protobuf.Reflection.OriginalName("Event_SetJumpStartPacket")]
        EventSetJumpStartPacket = 614,
        [global::Google.Protobuf.Reflection.OriginalName("Event_JoinDraftQueue")]
        EventJoinDraftQueue = 615,
        [global::Google.Protobuf.Reflection.OriginalName("Event_LeaveDraftQueue")]
        EventLeaveDraftQueue = 616,
        [global::Google.Protobuf.Reflection.OriginalName("Event_PlayerDraftReadyPlayer")]
        EventPlayerDraftReadyPlayer = 617,
        [global::Google.Protobuf.Reflection.OriginalName("Event_PlayerDraftGetTablePacks")]
        EventPlayerDraftGetTablePacks = 618,
        [global::Google.Protobuf.Reflection.OriginalName("Event_JoinDraft")]
        EventJoinDraft = 619,
        [global::Google.Protobuf.Reflection.OriginalName("Event_PlayerDraftMakePick")]
        EventPlayerDraftMakePick = 620,
        [global::Google.Protobuf.Reflection.OriginalName("Event_PlayerDraftConfirmCardPoolGrant")]
        EventPlayerDraftConfirmCardPoolGrant = 621,
        [global::Google.Protobuf.Reflection.OriginalName("Event_SetDeckV2")]
        EventSetDeckV2 = 622,
        [global::Google.Protobuf.Reflection.OriginalName("Event_GetCoursesV2")]
        EventGetCoursesV2 = 623,
        [global::Google.Protobuf.Reflection.OriginalName("Event_GetActiveEventsV2")]
        EventGetActiveEventsV2 = 624,
        [global::Google.Protobuf.Reflection.OriginalName("Event_PlayerDraftReserveCard")]
        EventPlayerDraftReserveCard = 625,
        [global::Google.Protobuf.Reflection.OriginalName("Event_PlayerDraftClearReservedCard")]
        EventPlayerDraftClearReservedCard = 626,
        [global::Google.Protobuf.Reflection.OriginalName("Event_SetDeckV3")]
        EventSetDeckV3 = 627,
        /// <summary>
        /// The store block starts at 703, leaving 700 to 702 unused, and Store and Merc entries are
        /// interleaved: StoreGetEntitlementsV2 at 712 sits between MercGetSkusV2 at 711 and
        /// MercGetSkusV3 at 713. Numeric order here does not follow the name prefix, so look up a
        /// number before reusing one.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("Store_GetEntitlements")]
        StoreGetEntitlements = 703,
        [global::Google.Protobuf.Reflection.OriginalName("Carousel_GetCarouselItems")]
        CarouselGetCarouselItems = 704,
        [global::Google.Protobuf.Reflection.OriginalName("Merc_GetSkus")]
        MercGetSkus = 705,
        [global::Google.Protobuf.Reflection.OriginalName("Merc_GetListingsV2")]
        MercGetListingsV2 = 706,
        [global::Google.Protobuf.Reflection.OriginalName("Merc_PurchaseV2")]
        MercPurchaseV2 = 707,
        [global::Google.Protobuf.Reflection.OriginalName("Merc_GetStoreStatusV2")]
        MercGetStoreStatusV2 = 708,
        [global::Google.Protobuf.Reflection.OriginalName("Merc_GetListingsV3")]
        MercGetListingsV3 = 709,
        [global::Google.Protobuf.Reflection.OriginalName("Merc_GetListingsV4")]
        MercGetListingsV4 = 710,
        [global::Google.Protobuf.Reflection.OriginalName("Merc_GetSkusV2")]
        MercGetSkusV2 = 711,
        [global::Google.Protobuf.Reflection.OriginalName("Store_GetEntitlementsV2")]
        StoreGetEntitlementsV2 = 712,
        [global::Google.Protobuf.Reflection.OriginalName("Merc_GetSkusV3")]
        MercGetSkusV3 = 713,
        [global::Google.Protobuf.Reflection.OriginalName("Merc_GetListingsV5")]
        MercGetListingsV5 = 714,
        [global::Google.Protobuf.Reflection.OriginalName("Merc_GetSkusAndListings")]
        MercGetSkusAndListings = 715,
        /// <summary>
        /// From 800 to 1202 each area takes its own hundred: currency at 800, boosters 900 and 901,
        /// quests 1000 and 1001, rank 1100 to 1105, and 1200 to 1202 shared by the PeriodicRewards
        /// and Renewal entries.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("Currency_GetCurrencies")]
        CurrencyGetCurrencies = 800,
        [global::Google.Protobuf.Reflection.OriginalName("Booster_OpenBoosters")]
        BoosterOpenBoosters = 900,
        [global::Google.Protobuf.Reflection.OriginalName("Booster_GetOwnedBoosters")]
        BoosterGetOwnedBoosters = 901,
        [global::Google.Protobuf.Reflection.OriginalName("Quest_GetQuests")]
        QuestGetQuests = 1000,
        [global::Google.Protobuf.Reflection.OriginalName("Quest_SwapQuest")]
        QuestSwapQuest = 1001,
        [global::Google.Protobuf.Reflection.OriginalName("Rank_GetCombinedRankInfo")]
        RankGetCombinedRankInfo = 1100,
        [global::Google.Protobuf.Reflection.OriginalName("Rank_EvaluatePayouts")]
        RankEvaluatePayouts = 1101,
        [global::Google.Protobuf.Reflection.OriginalName("Rank_GetSeasonAndRankDetails")]
        RankGetSeasonAndRankDetails = 1102,
        [global::Google.Protobuf.Reflection.OriginalName("Rank_GetSeasonHistory")]
        RankGetSeasonHistory = 1103,
        [global::Google.Protobuf.Reflection.OriginalName("Rank_GetSeasonAndRewardHistory")]
        RankGetSeasonAndRewardHistory = 1104,
        /// <summary>
        /// RankEvaluatePayoutsV2 is 1105, the end of the rank block, while RankEvaluatePayouts is
        /// 1101, so the two are separate commands four numbers apart.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("Rank_EvaluatePayoutsV2")]
        RankEvaluatePayoutsV2 = 1105,
        [global::Google.Protobuf.Reflection.OriginalName("PeriodicRewards_GetStatus")]
        PeriodicRewardsGetStatus = 1200,
        [global::Google.Protobuf.Reflection.OriginalName("Renewal_GetCurrentRenewal")]
        RenewalGetCurrentRenewal = 1201,
        [global::Google.Protobuf.Reflection.OriginalName("Renewal_RedeemRewards")]
        RenewalRedeemRewards = 1202,
        [global::Google.Protobuf.Reflection.OriginalName("GetVoucherDefinitions")]
        GetVoucherDefinitions = 1520,
        [global::Google.Protobuf.Reflection.OriginalName("GetSets")]
        GetSets = 1521,
        [global::Google.Protobuf.Reflection.OriginalName("Account_GetTencentScreenName")]
        AccountGetTencentScreenName = 1600,
        [global::Google.Protobuf.Reflection.OriginalName("Account_SetTencentScreenName")]
        AccountSetTencentScreenName = 1601,
        [global::Google.Protobuf.Reflection.OriginalName("Account_GetAvatar")]
        AccountGetAvatar = 1602,
        [global::Google.Protobuf.Reflection.OriginalName("Account_SetAvatar")]
        AccountSetAvatar = 1603,
        [global::Google.Protobuf.Reflection.OriginalName("Graph_GetGraphDefinitions")]
        GraphGetGraphDefinitions = 1700,
        [global::Google.Protobuf.Reflection.OriginalName("Graph_GetGraphState")]
        GraphGetGraphState = 1701,
        [global::Google.Protobuf.Reflection.OriginalName("Graph_Process")]
        GraphProcess = 1702,
        [global::Google.Protobuf.Reflection.OriginalName("Graph_ProcessV2")]
        GraphProcessV2 = 1703,
        [global::Google.Protobuf.Reflection.OriginalName("Graph_SetFavoriteNodes")]
        GraphSetFavoriteNodes = 1704,
        [global::Google.Protobuf.Reflection.OriginalName("BotDraft_StartDraft")]
        BotDraftStartDraft = 1800,
        [global::Google.Protobuf.Reflection.OriginalName("BotDraft_DraftPick")]
        BotDraftDraftPick = 1801,
        [global::Google.Protobuf.Reflection.OriginalName("BotDraft_DraftStatus")]
        BotDraftDraftStatus = 1802,
        [global::Google.Protobuf.Reflection.OriginalName("Cosmetics_GetPlayerOwnedCosmetics")]
        CosmeticsGetPlayerOwnedCosmetics = 1900,
        [global::Google.Protobuf.Reflection.OriginalName("Cosmetics_GetPreferredCosmetics")]
        CosmeticsGetPreferredCosmetics = 1901,
        [global::Google.Protobuf.Reflection.OriginalName("Cosmetics_SetPreferredAvatar")]
        CosmeticsSetPreferredAvatar = 1902,
        [global::Google.Protobuf.Reflection.OriginalName("Cosmetics_SetPreferredSleeve")]
        CosmeticsSetPreferredSleeve = 1903,
        [global::Google.Protobuf.Reflection.OriginalName("Cosmetics_SetPreferredPet")]
        CosmeticsSetPreferredPet = 1904,
        [global::Google.Protobuf.Reflection.OriginalName("Cosmetics_SetPreferredTitle")]
        CosmeticsSetPreferredTitle = 1905,
        [global::Google.Protobuf.Reflection.OriginalName("Cosmetics_PurchaseCosmetic")]
        CosmeticsPurchaseCosmetic = 1906,
        [global::Google.Protobuf.Reflection.OriginalName("BotDraft_Debug_UnloadCache")]
        BotDraftDebugUnloadCache = 1907,
        [global::Google.Protobuf.Reflection.OriginalName("Draft_CompleteDraft")]
        DraftCompleteDraft = 1908,
        [global::Google.Protobuf.Reflection.OriginalName("Cosmetics_SetPreferredEmotes")]
        CosmeticsSetPreferredEmotes = 1909,
        [global::Google.Protobuf.Reflection.OriginalName("GetPlayBladeQueueConfig")]
        GetPlayBladeQueueConfig = 1910,
        [global::Google.Protobuf.Reflection.OriginalName("GetPlayerPreferences")]
        GetPlayerPreferences = 1911,
        [global::Google.Protobuf.Reflection.OriginalName("SetPlayerPreferences")]
        SetPlayerPreferences = 1912,
        [global::Google.Protobuf.Reflection.OriginalName("LogBusinessEvents")]
        LogBusinessEvents = 1913,
        [global::Google.Protobuf.Reflection.OriginalName("LogBusinessEventsV2")]
        LogBusinessEventsV2 = 1914,
        [global::Google.Protobuf.Reflection.OriginalName("GetNetDeckFolders")]
        GetNetDeckFolders = 2200,
        [global::Google.Protobuf.Reflection.OriginalName("GetPlayerInbox")]
        GetPlayerInbox = 2300,
        [global::Google.Protobuf.Reflection.OriginalName("MarkLetterRead")]
        MarkLetterRead = 2301,
        [global::Google.Protobuf.Reflection.OriginalName("ClaimAttachment")]
        ClaimAttachment = 2302,
        [global::Google.Protobuf.Reflection.OriginalName("GetEventLinkNotificationPreferences")]
        GetEventLinkNotificationPreferences = 2350,
        [global::Google.Protobuf.Reflection.OriginalName("SetOrganizationNotificationPreference")]
        SetOrganizationNotificationPreference = 2351,
        [global::Google.Protobuf.Reflection.OriginalName("GetDesignerMetadata")]
        GetDesignerMetadata = 2400,
        [global::Google.Protobuf.Reflection.OriginalName("StaticContent")]
        StaticContent = 2500,
        [global::Google.Protobuf.Reflection.OriginalName("GetAllPreferredPrintings")]
        GetAllPreferredPrintings = 2600,
        [global::Google.Protobuf.Reflection.OriginalName("SetPreferredPrinting")]
        SetPreferredPrinting = 2601,
        [global::Google.Protobuf.Reflection.OriginalName("RemovePreferredPrinting")]
        RemovePreferredPrinting = 2602,
        [global::Google.Protobuf.Reflection.OriginalName("TournamentCreate")]
        TournamentCreate = 2650,
        [global::Google.Protobuf.Reflection.OriginalName("TournamentJoin")]
        TournamentJoin = 2651,
        [global::Google.Protobuf.Reflection.OriginalName("TournamentDropPlayer")]
        TournamentDropPlayer = 2652,
        [global::Google.Protobuf.Reflection.OriginalName("TournamentGetState")]
        TournamentGetState = 2653,
        [global::Google.Protobuf.Reflection.OriginalName("TournamentPlayerReadyRound")]
        TournamentPlayerReadyRound = 2654,
        [global::Google.Protobuf.Reflection.OriginalName("TournamentReportMatchResult")]
        TournamentReportMatchResult = 2655,
        [global::Google.Protobuf.Reflection.OriginalName("TournamentPlayerReadyStart")]
        TournamentPlayerReadyStart = 2656,
        [global::Google.Protobuf.Reflection.OriginalName("GetAllPrizeWalls")]
        GetAllPrizeWalls = 2700,
        [global::Google.Protobuf.Reflection.OriginalName("LobbyJoin")]
        LobbyJoin = 2800,
        [global::Google.Protobuf.Reflection.OriginalName("LobbyCreate")]
        LobbyCreate = 2801,
        [global::Google.Protobuf.Reflection.OriginalName("LobbySendMessage")]
        LobbySendMessage = 2802,
        [global::Google.Protobuf.Reflection.OriginalName("LobbyExit")]
        LobbyExit = 2803,
        [global::Google.Protobuf.Reflection.OriginalName("LobbyInvite")]
        LobbyInvite = 2804,
        [global::Google.Protobuf.Reflection.OriginalName("LobbyClose")]
        LobbyClose = 2805,
        [global::Google.Protobuf.Reflection.OriginalName("LobbyReconnectAll")]
        LobbyReconnectAll = 2806,
        [global::Google.Protobuf.Reflection.OriginalName("LobbyKick")]
        LobbyKick = 2807,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringJoin")]
        GatheringJoin = 2900,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringCreate")]
        GatheringCreate = 2901,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringSendMessage")]
        GatheringSendMessage = 2902,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringExit")]
        GatheringExit = 2903,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringInvite")]
        GatheringInvite = 2904,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringClose")]
        GatheringClose = 2905,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringReconnectAll")]
        GatheringReconnectAll = 2906,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringKick")]
        GatheringKick = 2907,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringUpdateMetadata")]
        GatheringUpdateMetadata = 2908,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringAssignRole")]
        GatheringAssignRole = 2909,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringRemoveRole")]
        GatheringRemoveRole = 2910,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringGenerateInviteCode")]
        GatheringGenerateInviteCode = 2911,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringClearInviteCode")]
        GatheringClearInviteCode = 2912,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringJoinByInviteCode")]
        GatheringJoinByInviteCode = 2913,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringCreateV2")]
        GatheringCreateV2 = 2914,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeJoin")]
        ChallengeJoin = 3000,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeCreate")]
        ChallengeCreate = 3001,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeSendMessage")]
        ChallengeSendMessage = 3002,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeExit")]
        ChallengeExit = 3003,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeInvite")]
        ChallengeInvite = 3004,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeClose")]
        ChallengeClose = 3005,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeReconnectAll")]
        ChallengeReconnectAll = 3006,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeKick")]
        ChallengeKick = 3007,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeReady")]
        ChallengeReady = 3008,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeUnready")]
        ChallengeUnready = 3009,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeSetSettings")]
        ChallengeSetSettings = 3010,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeIssue")]
        ChallengeIssue = 3011,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeStartLaunchCountdown")]
        ChallengeStartLaunchCountdown = 3012,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeSetPlayerSettings")]
        ChallengeSetPlayerSettings = 3013,
        [global::Google.Protobuf.Reflection.OriginalName("ExternalChatLogin")]
        ExternalChatLogin = 4000,
        [global::Google.Protobuf.Reflection.OriginalName("ExternalChatAuthGetToken")]
        ExternalChatAuthGetToken = 4001,
        [global::Google.Protobuf.Reflection.OriginalName("ExternalChatMerge")]
        ExternalChatMerge = 4002,
        [global::Google.Protobuf.Reflection.OriginalName("ExternalChatUnmerge")]
        ExternalChatUnmerge = 4003,
        [global::Google.Protobuf.Reflection.OriginalName("ExternalChatGetUserId")]
        ExternalChatGetUserId = 4004,
        [global::Google.Protobuf.Reflection.OriginalName("ReportPlayer")]
        ReportPlayer = 4100,
        [global::Google.Protobuf.Reflection.OriginalName("GetKillSwitchData")]
        GetKillSwitchData = 4200,
        [global::Google.Protobuf.Reflection.OriginalName("ProtobufTest")]
        ProtobufTest = 9991
    }
}
