/*
 * Mulligan rules; None is 0 and London, the last, is 3.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Match;

[JsonConverter(typeof(StringEnumConverter))]
public enum MulliganType
{
	None,
	Paris,
	Vancouver,
	London
}
