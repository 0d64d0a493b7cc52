/*
 * Event formats serialized by name; Unknown through Pauper take the values 0 to 8, and Any is
 * fixed at 99.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.CampaignGraph
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum WPNEventFormat
	{
		Unknown,
		Standard,
		Commander,
		Draft,
		Sealed,
		Modern,
		Legacy,
		Vintage,
		Pauper,
		Any = 99
	}
}
