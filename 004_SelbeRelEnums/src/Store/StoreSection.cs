/*
 * Store sections numbered by position, None 0 through Featured 15; reordering keeps the JSON names
 * but changes the numbers that casts produce.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Store;

[JsonConverter(typeof(StringEnumConverter))]
public enum StoreSection
{
    None,
    Packs,
    Bundles,
    Avatars,
    Pets,
    CardSleeves,
    Gems,
    GuildBundles,
    CardSkins,
    ProgressionTracks,
    HistoricPacks,
    Sale,
    PrizeWall,
    Decks,
    Cosmetics,
    Featured
}
