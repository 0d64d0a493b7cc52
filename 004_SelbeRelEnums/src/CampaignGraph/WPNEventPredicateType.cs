/*
 * Kinds of predicate on an event, serialized by name; Invalid is 0 and so is the default, and
 * EventSet is 6.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.CampaignGraph
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum WPNEventPredicateType
	{
		Invalid,
		EventFormat,
		StoreId,
		IsFavoriteStore,
		RequiredStoreTier,
		EventFrequency,
		EventSet
	}
}
