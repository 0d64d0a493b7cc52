/*
 * Node states serialized as names; Locked is 0, so an unassigned status holds Locked.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.CampaignGraph
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum NodeStateStatus
	{
        Locked,
		Available,
		Completed
	}
}
