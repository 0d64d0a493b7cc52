/*
 * Two key sources, Collation and TreasureChest, written to JSON by name through
 * StringEnumConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Cosmetic;

[JsonConverter(typeof(StringEnumConverter))]
public enum CosmeticInjectionKeySource
{
    Collation,
    TreasureChest
}
