/*
 * Set availability states serialized by name; values follow declaration order, with EternalOnly at
 * 0 as the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Card
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum SetAvailability
	{
		EternalOnly,
		StandardNotAlchemy,
		Available,
		AlchemyNotStandard,
		HistoricOnly,
		RotatingOutSoonStandard,
		RotatingOutSoonAlchemy
	}
}
