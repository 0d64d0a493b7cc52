/*
 * Deck actions; None is pinned at -1, so CreatedNew gets 0 and is the default of an unset field.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Deck;

[JsonConverter(typeof(StringEnumConverter))]
public enum DeckActionType
{
    None = -1,
    CreatedNew,
    Imported,
    Cloned,
    CopyLimited,
    PreconCopied,
    Exported,
    Updated
}
