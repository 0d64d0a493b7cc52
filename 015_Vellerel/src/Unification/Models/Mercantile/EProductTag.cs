/*
 * Names product tags by position, from RMT at zero to Title at 16. Through StringEnumConverter,
 * Newtonsoft.Json writes the names, so renaming a member changes the serialized text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.Mercantile
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum EProductTag
    {
        RMT,
        Cosmetic,
        CardSleeve,
        CardStyle,
        Avatar,
        Gems,
        Booster,
        Pet,
        Card,
        BattlePass,
        Sale,
        Gold,
        Wildcard,
        CustomToken,
        Emote,
        PreconDeck,
        Title
    }
}
