/*
 * Shuffle restriction levels; None is 0 and All is 2.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Match;

[JsonConverter(typeof(StringEnumConverter))]
public enum ShuffleRestriction
{
    None,
    OpeningHand,
    All
}
