/*
 * Message kinds passed between campaign graphs, written as names; INVALID is -1, which leaves
 * Default as the zero value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.CampaignGraph
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum CrossGraphMessageType
	{
		INVALID = -1,
		Default,
		ProgressionHistory_MadeAvailable,
		ProgressionHistory_Progressed
	}
}
