/*
 * Kinds of threshold tracker, serialized by name; Invalid is 0 and is therefore the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.CampaignGraph
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum ThresholdTrackerType
	{
		Invalid,
		HasCompleteSet,
		HasFavoriteBasics,
		HasCompleteSetMastery
	}
}
