/*
 * Two event enums: flags an event may carry, with Invalid at zero, and three kinds of loss
 * details.
 */
namespace EventPage.Components.NetworkModels
{
	public enum EventInfoFlag
	{
		Invalid,
		Ranked,
		UpdateQuests,
		UpdateDailyWeeklyRewards,
		IsArenaPlayModeEvent,
		IsPreconEvent,
		SkipDeckValidation,
		AllowUncollectedCards,
		IsAiBotMatch
	}

	public enum LossDetailsType
	{
		LossSlots,
		PlayUntilEventEnds,
		PlayMaxGames
	}
}
