using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Rank;

[JsonConverter(typeof(StringEnumConverter))]
public enum RankClass // some translations need to know the number of tiers.  They'll call this # RankClasses.
{
	/// <summary>
	/// Spark is -1, so Bronze is 0 and the default value; later tiers count up from there.
	/// </summary>
	Spark = -1,
	Bronze,
	Silver,
    Gold,
    Platinum,
    Diamond,
    Mythic
}
