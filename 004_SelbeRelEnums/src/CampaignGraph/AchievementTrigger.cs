/*
 * Lists the events that can trigger an achievement, serialized by name; Invalid takes value 0 and
 * is therefore what an unassigned field holds.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.CampaignGraph
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum AchievementTrigger
	{
		Invalid,
		StorePackOpened,
		CardCraftedWithWildcard,
		SpentMasteryOrb,
		ProfitablyRerolledDailyQuest,
		OpenedAVault,
		DraftedOverAPlayset,
		DraftedAHeavilyRarePool,
		ManyStorePacksOpenedAtOnce
	}
}
