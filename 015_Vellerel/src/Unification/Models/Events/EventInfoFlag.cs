/*
 * Names event info flags with Invalid at zero. There is no Flags attribute, and the values run
 * from one to eight in order.
 */
namespace Vellerel.Unification.Models.Events
{
    public enum EventInfoFlag
    {
        Invalid = 0,
        /// <summary>
        /// Values can't be combined bitwise: Ranked (1) OR UpdateQuests (2) gives 3, which is
        /// UpdateDailyWeeklyRewards.
        /// </summary>
        Ranked,
        UpdateQuests,
        UpdateDailyWeeklyRewards,
        IsArenaPlayModeEvent,
        IsPreconEvent,
        SkipDeckValidation,
        AllowUncollectedCards,
        IsAiBotMatch
    }
}
