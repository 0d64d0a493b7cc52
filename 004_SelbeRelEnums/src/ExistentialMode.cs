/*
 * Any or All quantifier serialized by name; Any is 0 and is therefore the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ExistentialMode
    {
        Any,
        All
    }
}
