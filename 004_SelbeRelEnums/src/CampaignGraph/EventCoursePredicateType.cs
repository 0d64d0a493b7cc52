/*
 * Kinds of predicate tested against an event course, serialized by name; values follow declaration
 * order from Invalid at 0 to HasEventName at 12, so inserting a member shifts the numbers of every
 * member after it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.CampaignGraph
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum EventCoursePredicateType
	{
		Invalid,
		AchievementsEnabled,
		EnteredEvent,
		CompletedEvent,
		TaggedEvent,
		HasWinLossRecord,
		HasWinCondition,
		HasModules,
		HasEventBladeBehavior,
		HasDeckFormat,
		HasDeckMeetingPredicates,
		HasPackCollations,
		HasEventName
	}
}
