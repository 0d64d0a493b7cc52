using System;

namespace SelbeRel.Enums.System
{
    /// <summary>
    /// Numeric codes for failures the server reports to clients. ServerErrors has no converter
    /// attribute, so Json.NET writes these as numbers by default, and a code's value must stay
    /// fixed once clients know it. Keep new values unique within their block.
    /// </summary>
    public enum ServerErrors
    {
        // JSON-RPC RESERVED "SYSTEM ERROR" RANGE (-32765 to -32768): unknown Internal Applicataion Error
        // JSON-RPC server defined range (-32000 to -32099): reserved for implementation-defined server-errors.

        // JSON-RPC predefined errors.
        ParseError               = -32700, // Invalid JSON was received by the server.
        /// <summary>
        /// The JSON-RPC predefined codes are negative and sit apart from the positive application
        /// blocks below.
        /// </summary>
        InvalidRequest           = -32600, // The JSON sent is not a valid Request object.
        MethodNotFound           = -32601, // Method not found.
        InvalidParams            = -32602, // Invalid Method parameter(s)/
        InternalError            = -32603, // Internal JSON-RPC error.
        /// <summary>
        /// EtagMismatch reuses the -32604 slot next to the JSON-RPC predefined errors, so it must
        /// not be read as a standard JSON-RPC code.
        /// </summary>
        EtagMismatch             = -32604, // ETag submitted with request does not match the server version, indicating that this is an attempted write on invalidated data.

        // General errors.
        DocIsNewerThanCodeVersion = 100, // Doc was saved by a client which is allowing data migration morew recent than this client is.
        MongoWriteNotAcked        = 101, // Mongo DB failed to confirm a write.
        DataDependencyFailure     = 102, // An internal service operation failed because of a failure in a dependent service
        NotFound                  = 103, // Such a thing cannot be found.
        Duplicate                 = 104, // An attempt was made to Duplicate an object in a non-Duplicatable context.

        // 900 block is cluster-service related failures.
        ServiceFindingWrongInstance = 900, // Service is pointing to the wrong instance of a dependency.

        /// <summary>
        /// Both names share 900, so converting 900 back to a name gives one of the two, and either
        /// name matches the same value in checks or switches. Never give this member its own value,
        /// because old callers rely on it equaling ServiceFindingWrongInstance.
        /// </summary>
        [Obsolete("Use ServiceFindingWrongInstance", false)]
        ZookeeperWrongInstance      = 900, // Service is pointing to the wrong instance of Zookeeper.

        /// <summary>
        /// 901 is unused; the gap is harmless because nothing derives codes from their position.
        /// </summary>
        InternalErrorNoDeadletter = 902, // Internal Error resulting in a request we do not want to save and retry

        // 1000 block is for FrontDoor.
        FD_ClientNotAuthenticated       = 1000, // Client is trying to make messages besides authenticate prior to authenticating.
        FD_InvalidClientVersion         = 1001, // Client is trying to connect with an incompatible version of code.
        FD_AlreadyConnected             = 1002, // Client is trying to connect while already connected (usually indicative of competing logins).
        FD_AuthError                    = 1003, // Error in Authentication attempt
        FD_AuthFailed                   = 1004, // Authentication attempt was rejected.
        FD_AccessDenied                 = 1005, // Agregious connection abuse
        FD_SystemDown                   = 1006, // System is switched off; attempting to connect to an FD machine that ought not be accepting connections.
        FD_MsgTooLarge                  = 1007, // Disconnect the client becaues they are sending ridiculously large messages. Might happen if they detect a DDOS attack.
        FD_DataVersionIncompatible      = 1008, // DataVersion on this instance is incompatible with the data in the target database.
        FD_RequiresPolicyUpdate         = 1009, // Service requires update to Update Policy.
        FD_PlayerNotConnected           = 1010, // Targeted player is not connected to a Front Door.

        // Progression 2XXX
        Progression_InvalidTrackDefinition              = 2000, // Progression track definition is invalid based on internal validation.
        Progression_TrackDisabled                       = 2001, // Progression track is not enabled via Disable feature
        Progression_RewardWebDisabled                   = 2002, // Progression reward web is not enabled via Disable feature
        Progression_NodeUnlockFailed                    = 2003, // Progression node unlock failed
        Progression_NodeUnlockFailed_NotEnoughOrbs      = 2004, // Progression node unlock failed due to not enough orbs
        Progression_NodeUnlockFailed_MetricUnlockOnly   = 2005, // Progression node unlock failed due to being a metric unlockable only

        /// <summary>
        /// NodeGraph codes share the 2000 Progression block and carry on its numbering, so new
        /// Progression codes must start at 2009.
        /// </summary>
        NodeGraph_ProcessNodesFailed                    = 2006,
        NodeGraph_UnknownGraph                          = 2007,
        NodeGraph_GraphNotActive                        = 2008,

        // Cosmetics 3XXX
        Cosmetics_PurchaseAlreadyOwned                  = 3000, // Cosmetic is already owned on the player, another instance cannot be purchased.
        Cosmetics_UnknownCosmeticType                   = 3001, // Cosmetic is an unknown type to Arena.

        // Store 4XXX
        Store_InvalidListingError                       = 4000, // Store listing is invalid according to internal validation.
        Store_MaxQuantityError                          = 4001, // Max purchase quantity for a listing has been exceeded.
        Store_DisabledListingError                      = 4002, // Store listing is disabled.
        Store_InvalidQuantity                           = 4003, // Invalid purchase quantity for a listing.
        Store_IncorrectCurrency                         = 4004, // Purchasing listing is using incorrect currency.
        Store_StoreNotEnabled                           = 4005, // Purchasing store is not currently enabled.

        // "Runtime errors" describe situations that often occur in real usage.
        UnsupportedCurrency  = 5000, // This currency type is no longer supported
        InsufficientGold     = 5001, // Player does not have sufficient gold.
        InsufficientGems     = 5002, // Player does not have sufficient gems.
        InsufficientCustomTokens = 5003, // Player does not have sufficient custom tokens.
        InsufficientDraftTokens  = 5004, // Player does not have sufficient draft tokens.
        InsufficientSealedTokens = 5005, // Player does not have sufficient sealed tokens.
        InsufficientVaultProgress = 5006,   // Player does not have entire full vault available.
        InsufficientWildCards = 5007,   // Player does not have enough wildcards to fulfill request.
        InsufficientVouchers = 5008,   // Player does not have sufficient vouchers of requested set.
        CustomToken_Invalid = 5009,  // Custom token is invalid; either missing in code, inactive, or doesn't validate.
        CustomToken_Expired = 5010,  // Custom token use was after the inline expiration date

        // "Event" status codes
        Event_EventNotActive        = 5011, // The event is not active.
        Event_CourseNotFound        = 5012, // A const that was supposed to exist in memory does not exist, e.g. the course.
        Event_EventNotFound         = 5013, // A const that was supposed to exist in memory does not exist, e.g. the event.
        Event_ContentError          = 5014, // The player should not have been able to engage in an activity unsupported by this event.
        Event_PlayerAlreadyInEvent  = 5015, // Player joined an event they are already a part of.
        Event_PlayerNotInEvent      = 5016, // Player is attempting to use features unsupported by outside of an Event; or, the player attempted to use an event-specific method to take an action in a different event.
        Event_ResignNotAllowed      = 5017, // Current game does not allow resignations.
        Event_MinimumRequirementsNotMet = 5018, // User does not meet the minimum requirements for this event.
        Event_EntryFeeRequired      = 5019, // Entry fees are required to use the FinalizeEventEntry method.
        Event_EntryFeeTypeNotValidForEvent      = 5020, // The specified entry fee type not valid for the given event.
        Event_EntryFeePaymentNotAllowedForFreeEvent      = 5021, // The payment was requested for a FREE EVENT.
        Event_EntryFeeMaximumUsesExceeded      = 5022, // The event has passed the maximum uses and is locked.
        Event_EntryFeeRefundInvalidState = 5023, // Entry fee refund attempt failed because the course state is invalid for a refund.

        // "PlayerDraft" status codes
        PlayerDraft_PlayerNotInDraft = 5024, // Arena player isn't in player draft.
        PlayerDraft_DraftNotFound    = 5025, // A draft with the Id specified doesn't exist in the database.
        PlayerDraft_DraftNotSaved    = 5026, // Unknown draft saving error occurred.
        PlayerDraft_DraftCanceled    = 5027, // A draft with the Id specified has been canceled by the organizer(s).
        PlayerDraft_DraftNotStarted  = 5028, // Player Draft has not started.
        PlayerDraft_DraftPlayerNotReady  = 5029, // Player Draft players were unable to get ready.
        PlayerDraft_DraftCompleted  = 5030, // Player Draft exists outside of the expected scope.
        PlayerDraft_DraftAlreadyStarted  = 5031, // The draft has already started
        PlayerDraft_DraftNotDeleted  = 5032, // Attempted removal of the player from the draft failed for generic reasons.
        PlayerDraft_DraftNotActive  = 5033, // Draft is no longer active and new players cannot join the queue for this draft
        PlayerDraft_DraftInvalidState  = 5034, // Attempted to retrieve a draft from a state that it does not have
        PlayerDraft_GrantCardPool = 5035, // Card Pool failure occurred when granting draft reward.

        // Matchmaking
        Pairing_QueueUnavailable = 5036, // The queue you are attempting for join is disabled.

        CosmeticSet_Unknown = 5037, // Cosmetic set unknown to Arena.

        /// <summary>
        /// Event_MaxJoinLimitReached sits at 5050 rather than 5038, which leaves 5038 to 5049
        /// unused.
        /// </summary>
        Event_MaxJoinLimitReached = 5050, // You have reached the limit of entries you can enroll in this event.

        Ranking_Invalid    = 6000, // Ranking is not valid in a specific specific context.
        Leaderboard_FailedToGetRank = 6001, // Failed to retrieve the player's Rank
        RankData_Missing = 6002, // Player's Rank Data is missing
        Leaderboard_FailedToUpdate = 6003, // Failed to update Leaderboards
        SeasonData_Missing = 6004, // Season Data is Missing for Leaderboards

        // Deck.
        Deck_FormatOrOwnershipValidationError=7000, // Deck is not legal for requested format, either due to Internal Validation or ownership.

        // Matches
        Match_NotActive = 8000, // Match that the player is trying to play does not exist or is inactive.

        // System-defined errors that ought to cause ArenaPlayer to exit the game.
        System_KillSwitched = 9000, // Feature is deactivated based on playfab titleData.

        /// <summary>
        /// UnknownRarity shares the 9000 block, whose heading says these errors should make the
        /// client exit.
        /// </summary>
        UnknownRarity = 9001, // Unknown rarity encountered somewhere while doing something.

        // Letters
        LetterNotFound = 10000,
        LetterBoxFull = 10001,
        LetterHasNoAttachments = 10002,
        LetterAlreadyRead = 10003,
        LetterAlreadyClaimed = 10004,
        LetterNotRead = 10005,
        LetterNotClaimed = 10006,
        LetterNotDeleted = 10007,
        GlobalLetterOutOfDate = 10008,
        GlobalLettersNotLoaded = 10009,
        LetterAlreadyDeleted = 10010,

        // Tournament
        Tournament_NotFound = 11000,
        Tournament_NoValidPairings = 11001,

        // Gathering System
        Gathering_NotFound = 12000,
        Gathering_PlayerAlreadyMember = 12001,
        Gathering_PlayerNotMember = 12002,
        Gathering_GatheringFull = 12003,
        Gathering_CreateFail = 12004,
        Gathering_DeleteFail = 12005,
        Gathering_RequesterNotOwner = 12006,
        /// <summary>
        /// The blocks from 10000 up each own a range of one thousand, so a new feature area should
        /// take the next free thousand.
        /// </summary>
        Gathering_UpdateMetadata_NoUpdates = 12007, // Gathering::UpdateMetadata received empty updates.

        // Lobby System
        Lobby_NotFound = 13000,
        Lobby_PlayerAlreadyMember = 13001,
        Lobby_PlayerNotMember = 13002,
        Lobby_LobbyFull = 13003,
        Lobby_CreateFail = 13004,
        Lobby_DeleteFail = 13005,
        Lobby_RequesterNotOwner = 13006, // The player does not own the Lobby.

        // Challenge System
        Challenge_NotFound = 14000,
        Challenge_PlayerAlreadyMember = 14001,
        Challenge_PlayerNotMember = 14002,
        Challenge_ChallengeFull = 14003,
        Challenge_InvalidDeckFormat = 14004,
        Challenge_AllPlayersNotReady = 14005, // Can only start when all players are ready.
        Challenge_CreateFail = 14006,
        Challenge_DeleteFail = 14007,
        Challenge_RequesterNotOwner = 14008, // The player does not own the Challenge.

        // ExternalChat
        ExternalChat_MergedAccount = 15000, // A player completed merging account to Discord and the chat service has notified us.
        ExternalChat_MergeDestAlreadyLinked = 15001, // The SSO destination account being used to complete an account merge is already linked to another Discord profile.
        ExternalChat_RateLimit = 15002, // Player has exceeded messaging rate limits.
    }
}
