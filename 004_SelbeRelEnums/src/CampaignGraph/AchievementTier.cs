/*
 * Achievement tiers serialized as names; Invalid is -1, so default(AchievementTier), which is
 * zero, is Common.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.CampaignGraph
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum AchievementTier
	{
		Invalid = -1,
		Common,
		Uncommon,
		Rare,
		Mythic
	}
}
