using System;

namespace Vellerel.Unification.Models.Response
{
    /// <summary>
    /// Common errors seen across the board on different services are consolidated here for use in a
    /// reply or caught exception.   Error ranges are divided by service number of a given service
    /// folder on github:
    /// 
    /// CommonTcp: 1000 - 1999
    /// Progression: 2000 - 2999
    /// Cosmetics: 3000 - 3999
    /// Mercantile: 4000 - 4999
    /// Systems: 9000 - 9999
    ///
    /// Number consolidation is done for common use cases.  First number is a generalization of the
    /// error and the second number is a more specific occurrence.
    ///
    /// ie FingerErrors.ClientNotAuthenticated(1000) is more specific then SystemErrors.InternalError.
    /// </summary>
    [Obsolete("Migrating to SelbeRel.Enums.System.ServerErrors")]
    public enum ServerErrors
    {
        /// <summary>
        /// These negative codes are the standard JSON-RPC 2.0 error codes; EtagMismatch sits in the
        /// same reserved range.
        /// </summary>
        ParseError = -32700,               // Invalid JSON was received by the server.
        InvalidRequest = -32600,           // The JSON sent is not a valid Request object.
        MethodNotFound = -32601,           // The method does not exist / is not available.
        InvalidParams = -32602,            // Invalid method parameter(s).
        InternalError = -32603,            // Internal JSON - RPC error.
        EtagMismatch = -32604,             // Entity tag mis-match when updating data
        /// <summary>
        /// Codes 100 to 104 are data access errors shared by all services.
        /// </summary>
        DocIsNewerThanCodeVersion = 100,   // Data inside mongo is newer than code version.  Client needs to be updated.
        MongoWriteNotAcked = 101,          // Mongo was unable to acknowledge receipt of written data, better obtain the data again later
        DataDependencyFailure = 102,       // A dependency (A document in another collection) was not loaded, better obtain the data again later
        NotFound = 103,                    // Document requested was not found
        Duplicate = 104,                   // Document is a duplicate and requested duplicate constraint was raised
        
        /// <summary>
        /// Both names share 900, so the two compare equal and Enum.ToString cannot tell which one
        /// was meant.
        /// </summary>
        ServiceFindingWrongInstance = 900, // No longer registered as a specific service
        /// <summary>
        /// Kept as an alias of ServiceFindingWrongInstance; the false argument gives a warning, not
        /// an error.
        /// </summary>
        [Obsolete("Use ServiceFindingWrongInstance", false)]
        ZookeeperWrongInstance = 900,      // No longer registered as a specific service
        InternalErrorNoDeadletter = 902,   // An internal error has occurred and no deadletter hookup exists

        #region CommonTcp Errors

        FD_ClientNotAuthenticated = 1000,        // Client operation received before authentication was performed
        FD_InvalidClientVersion = 1001,          // The client version sent during authentication is not acceptable
        FD_AlreadyConnected = 1002,              // The requested auth has already been successfully processed and the socket is connected
        FD_AuthError = 1003,                     // Authentication request failed, generic error returned for bad username/password
        /// <summary>
        /// Separate from FD_AuthError at 1003, which is the generic bad credentials reply.
        /// </summary>
        FD_AuthFailed = 1004,
        FD_AccessDenied = 1005,                  // An operation was rejected because of player status, maintenance mode, etc.
        FD_SystemDown = 1006,                    // System is down.  Client took in a copy of the gm and is telling us it is. We should disconnect them immediately.
        FD_MsgTooLarge = 1007,                   // A message sent has exceeded the maximum allowable size
        FD_DataVersionIncompatible = 1008,       // AccountData is locked into the server's error state and other data accesses will fail

        #endregion

        #region Progression

        Progression_InvalidTrackDefinition = 2000,             // Invalid Track definition, track id doesn't exist
        Progression_TrackDisabled = 2001,                      // Returned when attempting to make an operation where the track you were referencing was disabled
        Progression_RewardWebDisabled = 2002,                  // Returned when attempting to access the reward web and it is disabled
        Progression_NodeUnlockFailed = 2003,                   // Number of hours or some amount of time has not passed OR there are no nodes to unlock
        Progression_NodeUnlockFailed_NotEnoughOrbs = 2004,     // Not enough orbs in the available orb pool
        Progression_NodeUnlockFailed_MetricUnlockOnly = 2005,  // This node is available to unlock, but you must perform a certain action to unlock it

        #endregion

        #region New Node Graph

        /// <summary>
        /// The graph codes continue the Progression numbering at 2006 rather than opening a new
        /// range.
        /// </summary>
        NodeGraph_ProcessNodesFailed = 2006,                // Generic failure to process nodes
        NodeGraph_UnknownGraph = 2007,
        NodeGraph_GraphNotActive = 2008,
        #endregion

        #region Cosmetics

        Cosmetics_PurchaseAlreadyOwned = 3000,                // Purchasing a cosmetic that is onering
        Cosmetics_UnknownCosmeticType = 3001,                 // The cosmetic type sent isn't known to us

        #endregion

        #region Store

        Store_InvalidListingError = 4000,                     // The ID doesn't exist in the DB
        Store_MaxQuantityError = 4001,                        // You already own the max amount of that
        Store_DisabledListingError = 4002,                    // Trying to purchase something that is disabled
        Store_InvalidQuantity = 4003,                         // Trying to purchase a negative or invalid quantity (Providing valid values from the server could help UI)
        Store_IncorrectCurrency = 4004,                       // Trying to purchase something without valid currency (We should add a message from the server to say what currency type should actually be used)
        Store_StoreNotEnabled = 4005,                         // The store isn't functioning 


        #endregion

        #region Economy

        /// <summary>
        /// Economy errors start at 5000, and the Event and Draft codes that follow continue the
        /// same range.
        /// </summary>
        UnsupportedCurrency = 5000,                           // The player tried to add unsupported currency and we don't know how to handle that
        InsufficientGold = 5001,                              // Player has not enough gold
        InsufficientGems = 5002,                              // Player has not enough gems
        InsufficientCustomTokens = 5003,
        InsufficientDraftTokens = 5004,
        InsufficientSealedTokens = 5005,
        InsufficientVaultProgress = 5006,
        InsufficientWildCards = 5007,
        InsufficientVouchers = 5008,

        CustomToken_Invalid = 5009,                           // This token doesn't exist on the player
        CustomToken_Expired = 5010,                           // This token has expired

        #endregion

        #region Events

        Event_EventNotActive                            = 5011,    // Event attempting to jump to isn't currently active
        Event_CourseNotFound                            = 5012,    // Errors referring to The specific requested course for said event not existing
        Event_EventNotFound                             = 5013,    // The event the course query was made on is invalid
        Event_ContentError                              = 5014,    // An unexpected issue in content has been found (ie a missing reward action)
        Event_PlayerAlreadyInEvent                      = 5015,    // Player attempting to join an event they're already in the course for
        Event_PlayerNotInEvent                          = 5016,    // Player can't perform requested action because they aren't playing
        Event_ResignNotAllowed                          = 5017,    // Returned in resign request processor when the event doesn't qualify for a payout
        Event_MinimumRequirementsNotMet                 = 5018,    // Player attempting to join event they're not qualified for
        Event_EntryFeeRequired                          = 5019,    // Returned when specific event requires entry be purchased (using server side flag to do so)
        Event_EntryFeeTypeNotValidForEvent              = 5020,    // Returned when the player is attempting to use an entry fee on an event that does not support it if a cost tag is required
        Event_EntryFeePaymentNotAllowedForFreeEvent     = 5021,    // Returned when the player attempts to pay entry on an unpaid event
        Event_EntryFeeMaximumUsesExceeded               = 5022,    // Player has already purchased the max amount of an event that allows a cost to enter
        Event_EntryFeeRefundInvalidState                = 5023,    // Player has exhausted their chances to refund an event
        #endregion

        #region Player Draft Event
        PlayerDraft_PlayerNotInDraft                    = 5024,
        PlayerDraft_DraftNotFound                       = 5025,
        PlayerDraft_DraftNotSaved                       = 5026,
        PlayerDraft_DraftCanceled                       = 5027,
        PlayerDraft_DraftNotStarted                     = 5028,
        PlayerDraft_DraftPlayerNotReady                 = 5029,
        PlayerDraft_DraftCompleted                      = 5030,
        PlayerDraft_DraftAlreadyStarted                 = 5031,
        PlayerDraft_DraftNotDeleted                     = 5032,
        PlayerDraft_DraftNotActive                      = 5033,
        PlayerDraft_DraftInvalidState                   = 5034,
        PlayerDraft_GrantCardPool                       = 5035,
        #endregion

        /// <summary>
        /// Fills 5036 between the draft codes and CosmeticSet_Unknown.
        /// </summary>
        Pairing_QueueUnavailable = 5036,

        #region Cosmetics
        /// <summary>
        /// Sits in the 5000 range even though the Cosmetics codes start at 3000.
        /// </summary>
        CosmeticSet_Unknown = 5037,
        #endregion

        #region Rank 6000

        Ranking_Invalid = 6000,                        // Ranking information is invalid
        Leaderboard_FailedToGetRank = 6001,
        RankData_Missing = 6002,
        Leaderboard_FailedToUpdate = 6003,             // Update to the leaderboard caused a problem with the database.
        SeasonData_Missing = 6004,                     // Season document cannot be found

        #endregion

        /// <summary>
        /// Only code in the 7000 range.
        /// </summary>
        Deck_FormatOrOwnershipValidationError= 7000,

        #region Match Errors 8000

        Match_NotActive = 8000,      // Match not in the Active state.

        #endregion

        #region System 9000
        /// <summary>
        /// System errors start at 9000; the general errors after it share the same range from 9001.
        /// </summary>
        System_KillSwitched = 9000,      // System has been killswitched

        #endregion

        #region General Errors 9000

        UnknownRarity = 9001,

        #endregion

        #region PlayerInbox 10000

        /// <summary>
        /// Inbox codes use 10000 and up, beyond the ranges listed in the type summary.
        /// </summary>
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

        #endregion
    }
}
