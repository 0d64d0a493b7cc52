/*
 * Cosmetic categories with explicit numbers 0 to 6, written to JSON as names by
 * StringEnumConverter; a default value is Invalid, at 0.
 */
#pragma warning disable

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace Vellerel.Models
{
    [JsonConverter(typeof(StringEnumConverter))]
    [Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.Cosmetic.CosmeticType")]
    public enum CosmeticType
    {
        Invalid     = 0,
        ArtStyle    = 1,
        Avatar      = 2,
        Pet         = 3,
        Sleeve      = 4,
        Emote       = 5,
        Title       = 6,
    }
}
