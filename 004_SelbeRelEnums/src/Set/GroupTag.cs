/*
 * Set group tags; None is 0 and UniversesBeyond is 1.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Set;

[JsonConverter(typeof(StringEnumConverter))]
public enum GroupTag
{
    None,
    UniversesBeyond
}
