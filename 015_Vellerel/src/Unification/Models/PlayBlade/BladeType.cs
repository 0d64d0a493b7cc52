/*
 * Names blade types, which StringEnumConverter serializes by name; Invalid is explicitly -1.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.PlayBlade
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum BladeType
    {
        /// <summary>
        /// default(BladeType) is Event, the zero member, not Invalid.
        /// </summary>
        Invalid = -1,
        Event,
        FindMatch,
        LastPlayed
    }
}
