/*
 * Two regions serialized by name; NorthAmerica is 0, so an unassigned region holds NorthAmerica.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum GeographyRegion
    {
        NorthAmerica,
        Europe,
    }
}
