/*
 * Card count rules; None is the zero default and Singleton is 1.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Format;

[JsonConverter(typeof(StringEnumConverter))]
public enum CardCountRule
{
    None,
    Singleton,
    UnrestrictedCardCounts
}
