/*
 * JSON shapes the account system returns for registration, profile reads and age-gate checks.
 * Newtonsoft maps the camel-case names onto settable properties. Display names and e-mails arrive
 * as bare strings and become their wrapper types.
 */
using Newtonsoft.Json;

namespace CalriRix.Accounts.Models.Responses
{
    public class RegisterWASResponse
    {
        [JsonProperty(PropertyName = "accountID")]
        public string AccountID { get; set; }

        [JsonProperty(PropertyName = "personaID")]
        public string PersonaID { get; set; }

        [JsonProperty(PropertyName = "displayName")]
        public DisplayName DisplayName { get; set; }
    }

    public class ProfileResponse
    {
        [JsonProperty(PropertyName = "accountID")]
        public string AccountID { get; set; }

        [JsonProperty(PropertyName = "personaID")]
        public string PersonaID { get; set; }

        [JsonProperty(PropertyName = "displayName")]
        public DisplayName DisplayName { get; set; }

        [JsonProperty(PropertyName = "email")]
        public Email Email { get; set; }

        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }

        /// <summary>
        /// A missing field leaves this false, the bool default.
        /// </summary>
        [JsonProperty(PropertyName = "targetedAnalyticsOptOut")]
        public bool TargetedAnalyticsOptOut { get; set; }
    }

    public class AgeGateCheckResult
    {
        [JsonProperty(PropertyName = "allowed")]
        public bool Allowed { get; set; }

        /// <summary>
        /// A missing minimumAge reads as zero, and a missing allowed as false.
        /// </summary>
        [JsonProperty(PropertyName = "minimumAge")]
        public int MinimumAge { get; set; }
    }
}
