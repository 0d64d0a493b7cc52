/*
 * Data shapes for card quantities and cosmetic purchases. Card collections map a card id to its
 * count and are paired with a cache version. A purchase request serializes its enum fields by
 * name, and its response reports validity plus a list of error messages.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SelbeRel.Promises;
using SelbeRel.TcpConnection;
using Vellerel.Models;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Mtga.Inventory;
using Vellerel.Unification.Models.Mercantile;
using Vellerel.Unification.Models.Player;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
    /// <summary>
    /// Keys are card ids and values are counts.
    /// </summary>
    public class CardsAndQuantity : Dictionary<uint, int>
    {
    }

    public class CardsAndCacheVersion
    {
        public int cacheVersion;
        public CardsAndQuantity cards;
    }

    public class CosmeticPurchaseRequest
    {
        public string id;
        /// <summary>
        /// StringEnumConverter writes the enum as its member name instead of its number in JSON.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CosmeticClass cosmeticClass;
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseCurrency currency;
        /// <summary>
        /// The cost is a whole number in the currency chosen above.
        /// </summary>
        public int cost;
        public string variety;
    }

    public class CosmeticPurchaseResponse
    {
        public bool isValid;
        public List<string> validationErrors;
    }
}
