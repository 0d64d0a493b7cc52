/*
 * Reply to starting a Steam purchase; it gives an order id, a transaction id and a Steam URL as
 * public fields.
 */
using Newtonsoft.Json;
using System;

namespace CalriRix.Entitlements.Models.Responses
{
    [Serializable]
    public sealed class InitiateSteamPurchaseResponse
    {
        /// <summary>
        /// These keys are all lowercase, unlike the "orderID" and "transactionID" keys that
        /// FinalizeSteamPurchaseRequest writes.
        /// </summary>
        [JsonProperty(PropertyName = "orderid")]
        public string OrderID;
        
        [JsonProperty(PropertyName = "transid")]
        public string TransactionID;
        
        [JsonProperty(PropertyName = "steamurl")] 
        public string SteamURL;
    }
}
