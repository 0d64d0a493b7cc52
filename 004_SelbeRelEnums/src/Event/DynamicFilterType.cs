/*
 * Dynamic filter kinds; the lowercase undefined is the zero value and is written to JSON as
 * "undefined".
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Event;

[JsonConverter(typeof(StringEnumConverter))]
public enum DynamicFilterType
{
    undefined,
    PlayBladeFilter,
    NPEUnlock,
}
