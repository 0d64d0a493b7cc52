/*
 * Client token kinds; None is 0 and PrizeWall is 4.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Store;

[JsonConverter(typeof(StringEnumConverter))]
public enum ClientTokenType
{
    None,
	Event,
	MasteryOrb,
    ProgressiveReward,
    PrizeWall
}
