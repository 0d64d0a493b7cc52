/*
 * Names bot behavior functions, serialized as strings; PreferColor is 0 and so is the default.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace SelbeRel.Enums.Bot
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AIFunctions
    {
        PreferColor,
        ColorLock,
        RandomAdjustment
    }
}
