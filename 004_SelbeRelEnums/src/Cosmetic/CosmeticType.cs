/*
 * Cosmetic kinds; Invalid is pinned at 0, so a default-initialized value reads as Invalid.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Cosmetic;

[JsonConverter(typeof(StringEnumConverter))]
public enum CosmeticType
{
    Invalid = 0,
    ArtStyle,
    Avatar,
    Pet,
    Sleeve,
    Emote,
    Title
}
