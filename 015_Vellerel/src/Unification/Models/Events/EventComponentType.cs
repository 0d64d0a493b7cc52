/*
 * Names the kinds of event component, with None at zero as the default. Each value comes from the
 * member's position alone.
 */
namespace Vellerel.Unification.Models.Events
{
    public enum EventComponentType
    {
        None,
        AvgQueueTime,
        BoosterPacks,
        Cards,
        ChestWidget,
        Emblem,
        Spotlight,
        Description,
        Subtitle,
        TitleRank,
        InspectPreconDecks,
        InspectSingleDeck,
        LossDetails,
        CashTournament,
        Resign,
        SelectedDeck,
        Timer,
        ViewCardPool,
        MainButton,
        ObjectiveTrack_ByCourse,
        ObjectiveTrack_Cumulative,
        ObjectiveTrack_HiddenBubbles,
        DraftScreen,
        /// <summary>
        /// DirectGame is 23, so inserting a member earlier would renumber it and every member
        /// before it back to that point.
        /// </summary>
        DirectGame
    }
}
