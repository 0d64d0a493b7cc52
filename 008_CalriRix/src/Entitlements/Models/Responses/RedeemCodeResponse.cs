/*
 * Reply to a code redemption, listing the grants it produced.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CalriRix.Entitlements.Models.Responses
{
    [Serializable]
    public sealed class RedeemCodeResponse
    {
        [JsonProperty(PropertyName = "grants")]
        public IEnumerable<RedeemCodeGrantEntry> Grants { get; set; }

        /// <summary>
        /// The class has no parameterless constructor, so Newtonsoft calls this one and matches the
        /// grants parameter to the "grants" key by name.
        /// </summary>
        public RedeemCodeResponse(List<RedeemCodeGrantEntry> grants)
        {
            Grants = grants;
        }
    }
}
