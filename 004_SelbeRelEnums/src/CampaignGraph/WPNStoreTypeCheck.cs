/*
 * Two-way store comparison serialized by name; SameStore is 0 and so is the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.CampaignGraph
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum WPNStoreTypeCheck
	{
		SameStore,
		DifferentStore
	}
}
