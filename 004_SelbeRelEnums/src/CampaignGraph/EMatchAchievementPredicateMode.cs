/*
 * Comparison modes for match achievement predicates; the first six names and their values 0 to 5
 * match BinaryOrderingOperator, and ForEach adds the value 6.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.CampaignGraph
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum EMatchAchievementPredicateMode
	{
		LessThan,
		LessThanOrEquals,
		Equals,
		NotEquals,
		GreaterThanOrEquals,
		GreaterThan,
		ForEach
	}
}
