/*
 * Request body carrying a single persona id under the "personaID" key.
 */
using Newtonsoft.Json;
using System;

namespace CalriRix.Entitlements.Models.Requests
{
    [Serializable]
    public sealed class GetByPersonaIdRequest
    {
        [JsonProperty(PropertyName = "personaID")]
        public string PersonaID { get; set; }
    }
}
