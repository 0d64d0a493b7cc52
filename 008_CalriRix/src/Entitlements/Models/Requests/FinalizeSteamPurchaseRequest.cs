/*
 * Request body for finalizing a Steam purchase; it names the persona, order and transaction under
 * camelCase keys set through Newtonsoft's JsonProperty.
 */
using Newtonsoft.Json;
using System;

namespace CalriRix.Entitlements.Models.Requests
{
    [Serializable]
    public sealed class FinalizeSteamPurchaseRequest
    {
        [JsonProperty(PropertyName = "personaID")]
        public string PersonaID { get; set; }
        
        [JsonProperty(PropertyName = "orderID")]
        public string OrderID { get; set; }
        
        [JsonProperty(PropertyName = "transactionID")]
        public string TransactionID { get; set; }
    }
}
