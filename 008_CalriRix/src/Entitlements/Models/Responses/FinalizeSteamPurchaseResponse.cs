/*
 * Reply to finalizing a Steam purchase, listing the granted entitlement ids.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CalriRix.Entitlements.Models.Responses
{
    [Serializable]
    public sealed class FinalizeSteamPurchaseResponse
    {
        /// <summary>
        /// The empty-array default covers a missing key, but an explicit JSON null still sets the
        /// property to null.
        /// </summary>
        [JsonProperty(PropertyName = "entitlementIDs")]
        public IEnumerable<string> EntitlementIDs  { get; set; } = Array.Empty<string>();
    }
}
