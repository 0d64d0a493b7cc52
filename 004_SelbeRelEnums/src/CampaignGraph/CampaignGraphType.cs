/*
 * Kinds of campaign graph, serialized by name; None is -1, so a zero or unassigned value means
 * NPETutorial.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.CampaignGraph
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum CampaignGraphType
	{
		None = -1,
		NPETutorial,
		SetMastery,
		ColorChallenge,
		ProgressiveReward,
		NPE,
		Achievement
	}
}
