/*
 * Newtonsoft-bound response shapes for entitlement claims and consumable listings.
 * ClaimEntitlementResponse and Consumable map the same eleven JSON keys. A claim reply and each
 * entry of a ConsumablesResponse therefore carry the same fields: ids for the consumable, receipt,
 * account, persona, game and domain, plus SKU, source, current state and two timestamps.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace CalriRix.Entitlements.Models.Responses
{
    [Serializable]
    public sealed class ClaimEntitlementResponse
    {
        [JsonProperty(PropertyName = "consumableID")]
        public string ConsumableID { get; set; }

        [JsonProperty(PropertyName = "receiptID")]
        public string ReceiptID { get; set; }

        [JsonProperty(PropertyName = "accountID")]
        public string AccountID { get; set; }

        [JsonProperty(PropertyName = "personaID")]
        public string PersonaID { get; set; }

        [JsonProperty(PropertyName = "gameID")]
        public string GameID { get; set; }

        [JsonProperty(PropertyName = "domainID")]
        public string DomainID { get; set; }

        [JsonProperty(PropertyName = "sku")]
        public string SKU { get; set; }

        [JsonProperty(PropertyName = "source")]
        public string Source { get; set; }

        /// <summary>
        /// The state is kept as a raw string and not mapped to a fixed set of values.
        /// </summary>
        [JsonProperty(PropertyName = "currentState")]
        public string CurrentState { get; set; }

        /// <summary>
        /// Created and Updated are non-nullable, so a missing key leaves default(DateTime) instead
        /// of null.
        /// </summary>
        [JsonProperty(PropertyName = "created")]
        public DateTime Created { get; set; }

        [JsonProperty(PropertyName = "updated")]
        public DateTime Updated { get; set; }
    }

    [Serializable]
    public sealed class ConsumablesResponse
    {
        /// <summary>
        /// Consumables has no default, so a reply without the "consumables" key leaves it null.
        /// </summary>
        [JsonProperty(PropertyName = "consumables")]
        public IEnumerable<Consumable> Consumables { get; set; }
    }

    [Serializable]
    public sealed class Consumable
    {
        [JsonProperty(PropertyName = "consumableID")]
        public string ConsumableID { get; set; }

        [JsonProperty(PropertyName = "receiptID")]
        public string ReceiptID { get; set; }

        [JsonProperty(PropertyName = "accountID")]
        public string AccountID { get; set; }

        [JsonProperty(PropertyName = "personaID")]
        public string PersonaID { get; set; }

        [JsonProperty(PropertyName = "gameID")]
        public string GameID { get; set; }

        [JsonProperty(PropertyName = "domainID")]
        public string DomainID { get; set; }

        [JsonProperty(PropertyName = "sku")]
        public string SKU { get; set; }

        [JsonProperty(PropertyName = "source")]
        public string Source { get; set; }

        [JsonProperty(PropertyName = "currentState")]
        public string CurrentState { get; set; }

        [JsonProperty(PropertyName = "created")]
        public DateTime Created { get; set; }

        [JsonProperty(PropertyName = "updated")]
        public DateTime Updated { get; set; }
    }
}
