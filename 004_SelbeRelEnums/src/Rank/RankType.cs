/*
 * Rank types; Unknown is 0, so an unset value reads as Unknown.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Rank;

[JsonConverter(typeof(StringEnumConverter))]
public enum RankType
{
	Unknown,
	Constructed,
	Limited
}
