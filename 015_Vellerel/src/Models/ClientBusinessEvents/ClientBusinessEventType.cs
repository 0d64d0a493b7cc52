/*
 * Two enums: the kinds of client business event, and the steps of a purchase funnel. Neither gives
 * its members explicit values, so each member's number is its position counting from zero. Neither
 * has a string converter attribute, so Newtonsoft.Json writes them as those numbers unless a
 * converter is supplied where they are serialized. Because of this, renaming a member leaves its
 * number unchanged, but inserting, removing or reordering members renumbers every member after the
 * change.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Models.ClientBusinessEvents
{
    /// <summary>
    /// IClientBusinessEventReq exposes one of these values as EventType. PlayerLogin is 0 and
    /// StoreItemsSeen, the last member, is 76. Adding a new kind at the end keeps all 77 existing
    /// numbers; adding it anywhere else moves every later one up by one.
    /// </summary>
    public enum ClientBusinessEventType
    {
        PlayerLogin,
        PlayerLogout,
        PlayerRegister,
        DuelSceneGameStart,
        DuelSceneGameStop,
        DuelSceneSideboardStart,
        DuelSceneSideboardStop,
        DuelSceneEndOfMatchReport,
        DuelSceneEmoteUsageReport,
        DuelSceneModalSelectionError,
        PlayerInventoryReport,
        DeckAction,
        DeckError,
        OpenBoosterError,
        CreateDeckBoxError,
        ProgressionRewardWebViewed,
        ProgressionTrackViewed,
        ClientConnected,
        ClientUserDeviceSpecs,
        SetDefaultVanity,
        StoreTabChange,
        StoreError,
        PurchaseFunnel,
        PlayerDraftMismatchedPick,
        PlayerDraftPickMade,
        PlayerDraftPickUnsuccessful,
        CosmeticModeToggled,
        LearnUrlButtonClicked,
        PerfStatsReport,
        HomeEventNavigation,
        NPEProgress,
        MessageDialogueViewed,
        RegistrationExperimentAssignment,
        SceneChange,
        DirectGameChallengeCanceled,
        DirectGameChallengeReceived,
        DirectGameChallengeSendToEvent,
        SocialChangeSocialMode,
        SocialChatWindowOpened,
        SocialDirectMessageReceived,
        SocialDirectMessageSent,
        SocialFriendChallengeOutcome,
        SocialFriendsListOpened,
        SocialNotificationBubbleShown,
        SocialOnlineFriendsOnConnect,
        SocialToggleBlockIncomingFriendRequests,
        SocialAddFriend,
        SocialRemoveFriend,
        SocialBlockPlayer,
        LocalNotificationAppOpen,
        LocalNotificationScheduled,
        AccountError,
        MatchDoorMessageRateLimiterHit,
        UnknownTooltipAnchor,
        /// <summary>
        /// The four ClientLog members are consecutive, taking numbers 54 to 57 in this order.
        /// </summary>
        ClientLogEmergency,
        ClientLogAlert,
        ClientLogCritical,
        ClientLogError,
        CDCCreationError,
        ResourceError,
        LocResourceError,
        ReferenceCountError,
        EmoteSelectionsModified,
        PlayerExperienceSurvey,
        DeepLinkSuccess,
        DeepLinkError,
        DeepLinkNotUsed,
        HomeCarouselClicked,
        InboxLetterOpened,
        CollectionViewFilter,
        CollectionViewNavigate,
        MatchEndSurvey,
        Generic,
        PreferredPrintingSet,
        CosmeticPrintingSet,
        ClientButtonPressed,
        StoreItemsSeen
    }
    /// <summary>
    /// Purchase funnel steps are numbered by position, from PlayerUpdateStoreSku at 0 to Error, the
    /// last member, at 7.
    /// </summary>
    public enum ClientPurchaseFunnelContext
    {
        PlayerUpdateStoreSku,
        PlayerBeginsPurchase,
        PlayerRealMoneyCurrencyCode,
        PlayerPurchaseSettled,
        PlayerSuggestedForGemPurchaseRedirect,
        PlayerRedirectedToGemPurchase,
        PlayerToggledCurrency,
        Error
    }
}
