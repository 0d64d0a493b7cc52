/*
 * Three loss-tracking modes; LossSlots is the zero default value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Event;

[JsonConverter(typeof(StringEnumConverter))]
public enum LossDetailsType
{
	LossSlots,
	PlayUntilEventEnds,
	PlayMaxGames
}
