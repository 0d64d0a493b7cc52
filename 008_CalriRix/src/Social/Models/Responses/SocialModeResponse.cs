/*
 * Reads an account ID and its SocialMode from JSON.
 */
using System;
using CalriRix.Social.Models;
using Newtonsoft.Json;

namespace CalriRix.Social.Models.Responses
{
    [Serializable]
    public class SocialModeResponse
    {
        [JsonProperty(PropertyName = "accountID")]
        public string AccountId { get; } = string.Empty;

        [JsonProperty(PropertyName = "socialMode")]
        public SocialMode SocialMode { get; }

        /// <summary>
        /// Names Public explicitly rather than leaving SocialMode at the enum's zero value.
        /// </summary>
        public SocialModeResponse() : this(string.Empty, SocialMode.Public) { }

        [JsonConstructor]
        public SocialModeResponse(string accountId, SocialMode socialMode)
        {
            AccountId = accountId;
            SocialMode = socialMode;
        }
    }
}
