/*
 * Obsolete copy of the first thirteen CampaignGraph.MatchResultPredicateType members, with the
 * same names and the values 0 to 12; any use raises a compiler warning.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace SelbeRel.Enums.Card
{
	[Obsolete("Duplicate; prefer CampaignGraph/MatchResultPredicateType")]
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
		HasEventSetGroup
	}
}
