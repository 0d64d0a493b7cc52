/*
 * Store listing types numbered 0 to 13; Pet is 4 here but 3 in CosmeticType, so casting between
 * them by number mismatches.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Store;

[JsonConverter(typeof(StringEnumConverter))]
public enum ListingType
{
    Invalid,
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
