/*
 * Game variants numbered 0 to 8; None is 0 and Normal is 1.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Match;

[JsonConverter(typeof(StringEnumConverter))]
public enum GameVariant
{
	None,
	Normal,
	Planechase,
	Vanguard,
	Commander,
	Archenemy,
	TeamVsTeam,
	TwoHeadedGiant,
	Brawl
}
