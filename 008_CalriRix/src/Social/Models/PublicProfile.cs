/*
 * Holds a public profile read from JSON: game, account and persona IDs and a display name, all set
 * once through the constructor.
 */
using CalriRix.Accounts.Models;
using Newtonsoft.Json;

namespace CalriRix.Social.Models
{
    public class PublicProfile
    {
        [JsonProperty(PropertyName = "gameID")]
        public string GameId { get; }

        [JsonProperty(PropertyName = "accountID")]
        public string AccountId { get; }

        [JsonProperty(PropertyName = "personaID")]
        public string PersonaId { get; }

        [JsonProperty(PropertyName = "displayName")]
        public DisplayName DisplayName { get; }

        /// <summary>
        /// Gives empty IDs and a new empty DisplayName, so DisplayName is non-null in this form.
        /// </summary>
        public PublicProfile()
        : this(string.Empty, string.Empty, string.Empty,
            new DisplayName())
        { /* no-op */ }

        [JsonConstructor]
        public PublicProfile(
            string gameId,
            string accountId,
            string personaId,
            DisplayName displayName)
        {
            GameId = gameId;
            AccountId = accountId;
            PersonaId = personaId;
            DisplayName = displayName;
        }
    }
}
