/*
 * Kinds of predicate tested against a match result, serialized by name; members 0 to 12 match the
 * obsolete Card.MatchResultPredicateType in both name and value, and HasDeckFormat through
 * HasDeckMeetingPredicates add values 13 to 16.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.CampaignGraph
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum MatchResultPredicateType
	{
		Invalid,
		EventPlayed,
		FlaggedEventPlayed,
		CourseCompleted,
		MatchWon,
		UsedPreconDeck,
		TaggedEventPlayed,
		NoPreviousWinsInCourse,
		EventWinCount,
		EquippedCosmeticsCount,
		HasSideboardBehavior,
		HasEventFormat,
		HasEventSetGroup,
		HasDeckFormat,
		WonComebackBestOfThree,
		IsMatchmadeEvent,
		HasDeckMeetingPredicates
	}
}
