/*
 * One way to pay: a currency written as its enum name, an int price, a nullable OriginalPrice that
 * may be absent, and a currency id.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using SelbeRel.Enums.Store;

namespace Vellerel.Unification.Models
{
    public class PurchaseOption
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseCurrency Currency;

        public int Price;
        public int? OriginalPrice;
        public string CurrencyId;
    }
}
