/*
 * Request body for a SKU query: currency, language and a list of group names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CalriRix.Entitlements.Models.Requests
{
    [Serializable]
    public sealed class GetSKUsRequest
    {
        [JsonProperty(PropertyName = "currency")]
        public string Currency { get; set; }
        
        /// <summary>
        /// If Groups is never set, it is written as "groups": null under Newtonsoft's default
        /// settings.
        /// </summary>
        [JsonProperty(PropertyName = "groups")]
        public List<string> Groups { get; set; }
        
        [JsonProperty(PropertyName = "language")]
        public string Language { get; set; }
    }
}
