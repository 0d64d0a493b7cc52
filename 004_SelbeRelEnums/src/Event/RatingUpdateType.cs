/*
 * Rating update kinds; the zero default is Limited, not None, which is 2.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Event;

[JsonConverter(typeof(StringEnumConverter))]
public enum RatingUpdateType
{
	Limited,
	Constructed,
	None,
	UnRanked,
	Normal
}
