using Newtonsoft.Json;

namespace SelbeRel.Enums.Treasure
{
    /// <summary>
    /// Stored by name in JSON, but values are also given explicitly, so existing numbers stay fixed
    /// even if members are reordered. A default-initialized field reads as Smart.
    /// </summary>
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum CardGrantStrategy
    {
        Smart = 0,                              // Traditional card grant methods that yields cards appropriate for the fulfillment of the grant
        CurrencyOnly = 1,                       // Grants no cards at all; card grant records will be stored for retroactive fulfillment
        None = 2,                               // Returns empty cards for everything
        Minimum = 3,                            // Instead of looking at the user's card mask and forcing multiple rares, grants the minimum amount of cards possible
        /// <summary>
        /// NoneWithNoBannedCardGrant behaves like None for granted cards and also sets a flag, so
        /// code that checks for None must also handle this value.
        /// </summary>
        NoneWithNoBannedCardGrant = 4,          // Returns empty cards for everything AND sets the CardGrantsContainBannedCards flag to true for stats purposes
	}
}
