/*
 * Reply to a SKU query: a sequence of SKUItem entries read from the "items" key.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CalriRix.Entitlements.Models.Responses
{
    [Serializable]
    public sealed class GetSKUsResponse
    {
        [JsonProperty(PropertyName = "items")]
        public IEnumerable<SKUItem> Items { get; set; }
    }
}
