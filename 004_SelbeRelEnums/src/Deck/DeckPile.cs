/*
 * Deck piles, with MainDeck fixed at 0; JSON carries the names, not the numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Deck;

[JsonConverter(typeof(StringEnumConverter))]
public enum DeckPile
{
    MainDeck = 0,
    Sideboard,
    CommandZone,
}
