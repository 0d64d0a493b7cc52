/*
 * Booster kinds serialized by name; Store is 1 and Draft is 2, so the zero default has no name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Collation
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum BoosterType
    {
        Store = 1,
        Draft = 2
    }
}
