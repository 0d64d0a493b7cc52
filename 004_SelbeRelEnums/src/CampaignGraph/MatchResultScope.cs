/*
 * Scope a match result applies to, serialized by name; Game is 0 and so is the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.CampaignGraph
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum MatchResultScope
	{
		Game,
		Match,
		PreMatch
	}
}
