/*
 * Request body to start a Steam purchase: ticket, currency, SKU, language and a sandbox flag.
 */
using Newtonsoft.Json;
using System;

namespace CalriRix.Entitlements.Models.Requests
{
    [Serializable]
    public sealed class InitiateSteamPurchaseRequest
    {
        [JsonProperty(PropertyName = "ticket")]
        public string Ticket { get; set; }
        
        [JsonProperty(PropertyName = "currency")]
        public string Currency { get; set; }
        
        [JsonProperty(PropertyName = "sku")]
        public string SKU { get; set; }
        
        [JsonProperty(PropertyName = "language")]
        public string Language { get; set; }
        
        /// <summary>
        /// Sandbox defaults to false and is written even when unset, because Newtonsoft includes
        /// default values.
        /// </summary>
        [JsonProperty(PropertyName = "sandbox")]
        public bool Sandbox { get; set; }
    }
}
