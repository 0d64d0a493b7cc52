/*
 * Timer packages numbered by position, None 0 through BestOfThreePoweredCube 12; reordering
 * changes numeric values but not JSON names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Match;

[JsonConverter(typeof(StringEnumConverter))]
public enum TimerPackage
{
	None,
	V1,
	V2,
	V3,
	V4,
	V5,
	DirectChallenge,
	Default,
	BestOfThree,
	BestOfOneMatchClock,
	BestOfThreeAdditionalTimeouts,
	BestOfOnePoweredCube,
	BestOfThreePoweredCube
}
