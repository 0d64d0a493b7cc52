/*
 * Request body naming the consumable to claim, written under the "consumableID" key.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace CalriRix.Entitlements.Models.Requests
{
    public sealed class ClaimEntitlementRequest
    {
        [JsonProperty(PropertyName = "consumableID")]
        public string ConsumableID { get; set; }
    }
}
