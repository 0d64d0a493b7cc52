/*
 * Names store listing types, from Invalid at zero to PrizeWall at 13. Newtonsoft.Json serializes
 * them by name, and any use draws an obsolescence warning.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.Mercantile
{
    [Obsolete("https://issues.example/browse/EVVAVEX-142609")]
    [JsonConverter(typeof(StringEnumConverter))]
    public enum EListingType
    {
        Invalid = 0,
        ArtStyle,
        Avatar,
        Sleeve,
        Pet,
        Card,
        Emote,
        Booster,
        SetMastery,
        PreconDeck,
        Bundle,
        Sale,
        Economic,
        PrizeWall
    }
}
