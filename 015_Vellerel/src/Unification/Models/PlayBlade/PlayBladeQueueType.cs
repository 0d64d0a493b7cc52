/*
 * Names queue types, serialized by name. Invalid is -1, so an unset value reads as Ranked.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.PlayBlade
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PlayBladeQueueType
    {
        Invalid = -1,
        Ranked,
        Unranked,
        Brawl
    }
}
