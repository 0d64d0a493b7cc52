/*
 * Renewal states serialized by name; Disabled is 0 and so is the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum RenewalState
    {
        Disabled,
        Pending,
        Ready
    }
}
