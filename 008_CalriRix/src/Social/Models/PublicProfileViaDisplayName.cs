namespace CalriRix.Social.Models
{
    /// <summary>
    /// Immutable: with no setters, Json.NET fills these only through the marked constructor, and a
    /// field missing from the JSON arrives as null.
    /// </summary>
    public class PublicProfileViaDisplayName
    {
        /// <summary>
        /// Id of the account that created this player
        /// </summary>
        public string AccountId { get; }

        /// <summary>
        /// The (unique) id of the player for these game server
        /// </summary>
        public string PersonaId { get; }

        /// <summary>
        /// Public display name of player
        /// </summary>
        public string DisplayName { get; }

        /// <summary>
        /// Built in code, every field is an empty string, never null.
        /// </summary>
        public PublicProfileViaDisplayName()
            : this(string.Empty, string.Empty, string.Empty)
        {
        }

        [Newtonsoft.Json.JsonConstructor]
        public PublicProfileViaDisplayName(string accountId, string personaId, string displayName)
        {
            AccountId = accountId;
            PersonaId = personaId;
            DisplayName = displayName;
        }
    }
}
