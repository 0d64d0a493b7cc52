/*
 * Mana colors serialized by name; Undefined is 0, followed by Black at 1 through Colorless at 6 in
 * declared order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Card
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ManaColor
    {
        Undefined,
        Black,
        White,
        Blue,
        Green,
        Red,
        Colorless,
    }
}
