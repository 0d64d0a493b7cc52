/*
 * Three match kinds; Queue is the default zero value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Event;

[JsonConverter(typeof(StringEnumConverter))]
public enum MatchType
{
	Queue,
	Familiar,
	NPE
}
