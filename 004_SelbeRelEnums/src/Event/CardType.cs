/*
 * Card types numbered explicitly from 1 to 14; no member is 0, so a default-initialized value
 * matches no named card type.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Event;

[JsonConverter(typeof(StringEnumConverter))]
public enum CardType
{
    Artifact = 1,
    Creature = 2,
    Enchantment = 3,
    Instant = 4,
    Land = 5,
    Phenomenon = 6,
    Plane = 7,
    Planeswalker = 8,
    Scheme = 9,
    Sorcery = 10,
    Tribal = 11,
    Vanguard = 12,
    Dungeon = 13,
    Battle = 14,
}
