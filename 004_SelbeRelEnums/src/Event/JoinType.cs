/*
 * Join modes; Undefined is the zero default, so an unset value reads as Undefined.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Event;

[JsonConverter(typeof(StringEnumConverter))]
public enum JoinType
{
	Undefined,
	Open,
	Closed
}
