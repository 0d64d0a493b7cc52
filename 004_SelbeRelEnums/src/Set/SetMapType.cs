/*
 * Set map kinds; the zero default is Constructed, and None comes last.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Set;

[JsonConverter(typeof(StringEnumConverter))]
public enum SetMapType
{
    Constructed,
    Limited,
    None
}
