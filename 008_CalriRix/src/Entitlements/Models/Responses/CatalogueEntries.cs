using Newtonsoft.Json;
using System;

namespace CalriRix.Entitlements.Models.Responses
{
    /// <summary>
    /// One thing a redeemed code granted; ConsumableID is set when the grant is a consumable that
    /// still has to be claimed.
    /// </summary>
    [Serializable]
    public sealed class RedeemCodeGrantEntry
    {
        [JsonProperty(PropertyName = "sku")]
        public string SKU { get; set; }

        [JsonProperty(PropertyName = "quantity")]
        public int Quantity { get; set; }

        [JsonProperty(PropertyName = "consumableID")]
        public string ConsumableID { get; set; }
    }

    [Serializable]
    public sealed class SKUItem
    {
        [JsonProperty(PropertyName = "sku")]
        public string SKU { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "group")]
        public string Group { get; set; }

        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }

        [JsonProperty(PropertyName = "currency")]
        public string Currency { get; set; }
    }
}
