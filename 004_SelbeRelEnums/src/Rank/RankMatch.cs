using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Rank;

[JsonConverter(typeof(StringEnumConverter))]
public enum RankMatch
{
	/// <summary>
	/// Undefined is 0 and so the default.
	/// </summary>
	Undefined,
	Constructed,
	Limited,
	Any,
	All // all queues should count together into one combined BP.
}
