/*
 * Lists when cards are granted, kept in JSON by member name.
 */
using Newtonsoft.Json;

namespace SelbeRel.Enums.Treasure
{
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum CardGrantTime
    {
        PreMatch = 0,
        PostClaimPrize = 1,
    }
}
