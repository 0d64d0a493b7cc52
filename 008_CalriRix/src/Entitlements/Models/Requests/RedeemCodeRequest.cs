/*
 * Request body holding one code to redeem; Newtonsoft writes the public field like a property.
 */
using Newtonsoft.Json;
using System;

namespace CalriRix.Entitlements.Models.Requests
{
    [Serializable]
    public sealed class RedeemCodeRequest
    {
        [JsonProperty(PropertyName = "code")]
        public string Code;
    }
}
