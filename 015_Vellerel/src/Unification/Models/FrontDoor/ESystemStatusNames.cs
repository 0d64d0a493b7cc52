/*
 * Names system statuses by position, from BoosterStatus at zero to SocialChatStatus at 33.
 * Obsolete members keep their slots, so the later values don't move, and any use of an obsolete
 * member draws a compiler warning.
 */
using System;

namespace Vellerel.Unification.Models.FrontDoor
{
    public enum ESystemStatusNames
    {
        BoosterStatus,
        /// <summary>
        /// ChatStatus holds 1. Removing it would shift CodeRedemptionStatus and every later member
        /// down by one.
        /// </summary>
        [Obsolete]
        ChatStatus,
        CodeRedemptionStatus,
        DeckSceneStatus,
        GameAccessStatus,
        HumanDraftStatus,
        InboxStatus,
        LoginGrantsStatus,
        MatchCreateStatus,
        ProfileSceneStatus,
        [Obsolete]
        SocialStatus,
        StoreStatus,
        AutomatedReimbursementStatus,
        AchievementsStatus,
        MatchAchievementsToastStatus,
        AchievementSceneStatus,
        TitlesStatus,
        UniversalTreeOfCongressStatus,
        BinaryMessaging,
        LobbyServiceStatus,
        TournamentStatus,
        [Obsolete]
        GatheringStatus,
        [Obsolete]
        ChallengeStatus,
        [Obsolete]
        SocialV2Status,
        ChallengeLimitStatus,
        WPNFavoriteStoreStatus,
        PlayerReportingStatus,
        WPNProcessCPCMessages,
        CalriRixAddRemoveFriends,
        SocialBladeStatus,
        SocialBladeV2Status,
        SocialChallengeStatus,
        SocialGatheringStatus,
        SocialChatStatus
    }
}
