using System;

namespace Vellerel.Unification.Models.FrontDoor
{
    /// <summary>
    /// Each command type represents a distinct 'endpoint' on a service. This consists of 
    /// specific inputs and outputs. There isn't a way in our current serialization to define
    /// inputs/outputs for each command so it should be well documented
    /// 
    /// See MDNJIRA-4
    /// We break these down by high level service we're calling. This doesn't directly map to a set
    /// of specific EActType's but gives a general corralation of what the endpoint is doing
    /// </summary>
    [Obsolete("Migrated to SelbeRel.Models.Network.CmdType", true)]
    public enum ECmdType
    {
        /// <summary>
        /// Initialize a user session. Loads all of the profile data for use throughout session
        /// </summary>
        Authenticate,

        /// <summary>
        /// Initialize a new logon session.  This does not load the entire profile data, and results
        /// in an error message, with the sole purpose of requesting updated login credentials.  The
        /// purpose of this is to ensure that a user that is unaware of a new or expired token doesn't
        /// inadvertently load/overwrite previously unrepaired data structures.  Once a user receives
        /// new login credentials and a combination of both .dat and .cfg files is detected, normal
        /// login operation will proceed.  For platforms where there is not a need for a token exchange,
        /// requesting login (not an error condition in this instance) will proceed as normal.
        /// </summary>
        StartHook,

        #region Scaling

        /// <summary>
        /// Pass through to telos scaling.
        /// </summary>
        Scaling_Passthrough,

        #endregion


        #region TencentSecurity

        /// <summary>
        /// Send Tenent Security data to Tenent
        /// </summary>
        TencentSecurity_AntiHackData,

        /// <summary>
        /// Initiate a RMT at Tenent
        /// </summary>
        Tencent_RmtCreateOrder,

        #endregion

        /// <summary>
        /// Try to attach this logon session to an existing profile session on the backend
        /// </summary>
        Attach,

        /// <summary>
        /// Implicit values continue from the previous entry, so inserting a member above here would
        /// shift every unpinned id after it.
        /// </summary>
        GetFormats,

        /// <summary>
        /// Force detach any other attached endpoints to our user. Should only be used if hard log has
        /// been requested by the user
        /// </summary>
        ForceDetach,

        GetConflictingAccountsData,

        /// <summary>
        /// User's friend has sent a Friend Request notification.
        /// </summary>
        FriendRequestNotification = 100,

        /// <summary>
        /// Explicit values restart the numbering for each service block; members without a value
        /// continue from the one before.
        /// </summary>
        Grants_ListPendinGrants = 300,
        Grants_ClaimPendingGrants = 301,

        #region Decks

        /// <summary>
        /// Get Deck in full
        /// </summary>
        Deck_GetDeck = 400,

        /// <summary>
        /// Takes 401 by following Deck_GetDeck and keeps that id while obsolete.
        /// </summary>
        [Obsolete("https://tracker.example/browse/EVVAVEX-105648")]
        Deck_GetDeckSummaries,
        [Obsolete("https://tracker.example/browse/EVVAVEX-105648")]
        Deck_UpsertDeck,

        /// <summary>
        /// Pinned at 403 so it does not depend on the two implicit members above it.
        /// </summary>
        Deck_DeleteDeck = 403,

        /// <summary>
        /// The next two continue as 404 and 405, which is why Deck_UpsertDeckV2 starts at 406.
        /// </summary>
        [Obsolete("https://tracker.example/browse/EVVAVEX-105648")]
        Deck_GetAllPreconDecks,
        [Obsolete("https://tracker.example/browse/EVVAVEX-105648")]
        Deck_GetPreconDeck,

        //API Increment JIRAs:  399, 352, 512, 703, 593

        /// <summary>
        /// Upserts a new deck (v2) for the player.
        /// </summary>
        Deck_UpsertDeckV2 = 406,

        /// <summary>
        /// These continue from 406, giving 407 to 411.
        /// </summary>
        Deck_GetDeckSummariesV2,
        Deck_GetAllPreconDecksV2,
        Deck_GetPreconDeckV2,

        Deck_GetAllPreconDecksV3,
        Deck_GetDeckSummariesV3,

        #endregion

        #region DirectChallenge 500

        DC_IssueChallenge = 500,
        DC_CancelChallenge = 501,

        #endregion

        Card_GetCardSet = 550,
        Card_GetAllCards = 551,
        Card_RedeemWildCards = 552,
        Card_CompleteVault = 553,

        /// <summary>
        /// Used to join a pairing based event from the UI
        /// </summary>
        Event_Join = 600,

        /// <summary>
        /// Attempt to drop/leave an event
        /// </summary>
        Event_Drop = 601,

        /// <summary>
        /// Submits a change to the deck being used for that course. This deck must still pass
        /// course validation
        /// </summary>
        [Obsolete("https://tracker.example/browse/EVVAVEX-105648")]
        Event_SetDeck = 602,

        /// <summary>
        /// Enter the pairing for this event. Will involve returning a status of PairStatus object once
        /// backend actually starts processing this request
        /// </summary>
        Event_EnterPairing = 603,

        /// <summary>
        /// Event_GetActiveEvents and the members up to 621 are pinned explicitly.
        /// </summary>
        Event_GetActiveEvents = 604,
        /// <summary>
        /// Gets the players current courses for all events they're participating in
        /// </summary>
        [Obsolete("https://tracker.example/browse/EVVAVEX-105648")]
        Event_GetCourses = 605,

        /// <summary>
        /// Leaves a queue that is still 'waiting' for pairings (ie you clicked play and are waiting
        /// for a game)
        /// </summary>
        Event_LeavePairing = 606,

        /// <summary>
        /// Gets the reward due to a player at the end of an event (ie a Results) window.
        /// </summary>
        Event_ClaimPrize = 607,

        /// <summary>
        /// Gets the end-of-match stats for the client when a match finishes.
        /// </summary>
        Event_GetMatchResultReport = 608,

        Event_Resign = 609,

        Event_GetChoices = 610,
        Event_SetChoice = 611,

        Event_AiBotMatch = 612,

        Event_GetActiveMatches = 613,

        /// <summary>
        /// Sets the jump start packet for a draft
        /// </summary>
        Event_SetJumpStartPacket = 614,
        /// <summary>
        /// Join the queue to start a draft
        /// </summary>
        Event_JoinDraftQueue = 615,
        /// <summary>
        /// Leave the queue to start a draft
        /// </summary>
        Event_LeaveDraftQueue = 616,
        /// <summary>
        /// Signal to the server that the player is ready to start their draft
        /// </summary>
        Event_PlayerDraftReadyPlayer = 617,
        /// <summary>
        /// Join a specific draft's message queue
        /// </summary>
        Event_PlayerDraftGetTablePacks = 618,
        /// <summary>
        /// Actually start a draft event
        /// </summary>
        Event_JoinDraft = 619,
        /// <summary>
        /// Make a pick in a draft
        /// </summary>
        Event_PlayerDraftMakePick = 620,

        /// <summary>
        /// Confirm that the client got the card pool grant notification (allows
        /// the server to clear it from the DB)
        /// </summary>
        Event_PlayerDraftConfirmCardPoolGrant = 621,

        /// <summary>
        /// Sets a deck on a given event instance for a given player.
        /// </summary>
        Event_SetDeckV2,
        /// <summary>
        /// Event_SetDeckV2 follows 621 as 622, so these two are 623 and 624.
        /// </summary>
        Event_GetCoursesV2,
        Event_GetActiveEventsV2,

        /// <summary>
        /// Continues the sequence as 625 and 626.
        /// </summary>
        Event_PlayerDraftReserveCard,
        Event_PlayerDraftClearReservedCard,

        #region Store

        /// <summary>
        /// Get entitelemnts (ownership of items) related to a player
        /// </summary>
        Store_GetEntitlements = 703,

        /// <summary>
        /// Gets items the player needs at the top of mercantile (unfinished purchases that
        /// then need to be fulfilled)
        /// </summary>
        Carousel_GetCarouselItems = 704,

        /// <summary>
        /// deprecated
        /// </summary>
        [Obsolete]
        Merc_GetSkus = 705, // Need to keep this around because of notification enum

        /// <summary>
        /// Obsolete but still holds 706, so the number must not be reused.
        /// </summary>
        [Obsolete]
        Merc_GetListingsV2 = 706,

        /// <summary>
        /// Make an actual purchase from the store
        /// </summary>
        Merc_PurchaseV2 = 707,

        /// <summary>
        /// Really basic call to turn off the store.
        /// </summary>
        Merc_GetStoreStatusV2 = 708,


        [Obsolete]
        Merc_GetListingsV3 = 709,

        Merc_GetListingsV4 = 710,

        /// <summary>
        /// Explicit numbers keep the V2 to V5 variants from colliding with the older store ids.
        /// </summary>
        Merc_GetSkusV2 = 711,
        Store_GetEntitlementsV2 = 712,
        Merc_GetSkusV3 = 713,
        Merc_GetListingsV5 = 714,
        Merc_GetSkusAndListings = 715,

        #endregion Store

        #region Economy

        /// <summary>
        /// Gets amount of gems and gold currently owned by the player (plus special stuff)
        /// </summary>
        Currency_GetCurrencies = 800,

        /// <summary>
        /// The members in this block are sequential from 900 unless pinned.
        /// </summary>
        Booster_OpenBoosters = 900,

        Booster_GetOwnedBoosters,

        #endregion Economy

        #region Quest

        /// <summary>
        /// Gets updated quests
        /// </summary>
        Quest_GetQuests = 1000,

        /// <summary>
        /// Swaps out a quest
        /// </summary>
        Quest_SwapQuest,

        #endregion


        #region Rank 1100

        /// <summary>
        /// Ids run 1100 to 1105 in declaration order.
        /// </summary>
        Rank_GetCombinedRankInfo = 1100,
        Rank_EvaluatePayouts,
        Rank_GetSeasonAndRankDetails,
        Rank_GetSeasonHistory,
        Rank_GetSeasonAndRewardHistory,
        Rank_EvaluatePayoutsV2,

        #endregion


        #region Periodic Rewards

        /// <summary>
        /// Ids run 1200 to 1202.
        /// </summary>
        PeriodicRewards_GetStatus = 1200,
        Renewal_GetCurrentRenewal,
        Renewal_RedeemRewards,

        #endregion

        #region Voucher Motel Teller

        /// <summary>
        /// GetSets follows as 1521.
        /// </summary>
        GetVoucherDefinitions = 1520,
        GetSets,

        #endregion Voucher Moetel Teller

        #region Account

        /// <summary>
        /// Ids run 1600 to 1603.
        /// </summary>
        Account_GetTencentScreenName = 1600,
        Account_SetTencentScreenName,
        Account_GetAvatar,
        Account_SetAvatar,

        #endregion Account

        #region Graph

        /// <summary>
        /// Ids run 1700 to 1704.
        /// </summary>
        Graph_GetGraphDefinitions = 1700,
        Graph_GetGraphState,
        Graph_Process,
        Graph_ProcessV2,
        Graph_SetFavoriteNodes,

        #endregion Graph

        #region BotDraft

        /// <summary>
        /// Begins a new bot draft.
        /// </summary>
        BotDraft_StartDraft = 1800,

        /// <summary>
        /// Make a pick in a bot draft.
        /// </summary>
        BotDraft_DraftPick,

        /// <summary>
        /// Get the current status of a draft
        /// </summary>
        BotDraft_DraftStatus,

        #endregion BotDraft

        #region Cosmetics

        /// <summary>
        /// Ids run 1900 to 1906.
        /// </summary>
        Cosmetics_GetPlayerOwnedCosmetics = 1900,
        Cosmetics_GetPreferredCosmetics,
        Cosmetics_SetPreferredAvatar,
        Cosmetics_SetPreferredSleeve,
        Cosmetics_SetPreferredPet,
        Cosmetics_SetPreferredTitle,
        Cosmetics_PurchaseCosmetic,

        #endregion Cosmetics

        /// <summary>
        /// Unpinned, so it takes 1907 from Cosmetics_PurchaseCosmetic; Draft_CompleteDraft is
        /// pinned at 1908 just after it.
        /// </summary>
        BotDraft_Debug_UnloadCache,

        #region Draft Interruption

        /// <summary>
        /// Request to restart a draft that was broken by a restart
        /// </summary>
        Draft_CompleteDraft = 1908,

        #endregion Draft Interruption


        #region Emotes

        /// <summary>
        /// Pinned at 1909 so it sits after Draft_CompleteDraft and does not collide with the
        /// cosmetics block.
        /// </summary>
        Cosmetics_SetPreferredEmotes = 1909,

        #endregion // Emotes


        /// <summary>
        /// These are pinned one by one from 1910 to 1914.
        /// </summary>
        GetPlayBladeQueueConfig = 1910,
        GetPlayerPreferences = 1911,
        SetPlayerPreferences = 1912,
        LogBusinessEvents = 1913,
        LogBusinessEventsV2 = 1914,



        #region NetDecking

        /// <summary>
        /// Starts a separate 2200 block.
        /// </summary>
        GetNetDeckFolders = 2200,

        #endregion NetDecking

        #region PlayerInbox

        /// <summary>
        /// Ids run 2300 to 2302.
        /// </summary>
        GetPlayerInbox = 2300,
        MarkLetterRead,
        ClaimAttachment,

        #endregion PlayerInbox

        #region Heraldic Relics

        /// <summary>
        /// Each of these two is pinned on its own hundred.
        /// </summary>
        GetDesignerMetadata = 2400,
        StaticContent = 2500,

        #endregion // Heraldic Relics

        #region Printing Selection

        /// <summary>
        /// Ids run 2600 to 2602.
        /// </summary>
        GetAllPreferredPrintings = 2600,
        SetPreferredPrinting,
        RemovePreferredPrinting,

        #endregion // Printing Selection

        #region Tournament

        /// <summary>
        /// Get the current status of a tournament.
        /// </summary>
        GetTournamentStandings = 2650,
        /// <summary>
        /// Pinned next to GetTournamentStandings at 2650.
        /// </summary>
        SetTournamentReadyState = 2651,

        #endregion // Tournament

        #region Prize Walls

        /// <summary>
        /// Starts a separate 2700 block.
        /// </summary>
        GetAllPrizeWalls = 2700,

        #endregion // Prize Walls

        #region Lobby

        /// <summary>
        /// Ids run 2800 to 2803.
        /// </summary>
        LobbyJoin = 2800,
        LobbyCreate,
        LobbySendMessage,
        LobbyExit,

        #endregion

        #region Gathering

        /// <summary>
        /// Ids run 2900 to 2903.
        /// </summary>
        GatheringJoin = 2900,
        GatheringCreate,
        GatheringSendMessage,
        GatheringExit,

        #endregion

        #region Challenge

        /// <summary>
        /// Ids run 3000 to 3003.
        /// </summary>
        ChallengeJoin = 3000,
        ChallengeCreate,
        ChallengeSendMessage,
        ChallengeExit,

        #endregion

        #region Performance

        /// <summary>
        /// Encapsulate a test of a round trip through the optimized protobuf switch.
        /// </summary>
        ProtobufTest = 9991

        #endregion

    }
}
