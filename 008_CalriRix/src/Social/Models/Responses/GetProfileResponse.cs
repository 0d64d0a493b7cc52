/*
 * Holds a player's account id, persona id and display name read from a JSON profile response; the
 * values are fixed once constructed.
 */
namespace CalriRix.Social.Models.Responses
{
    public class GetProfileResponse
    {
        [Newtonsoft.Json.JsonProperty(PropertyName = "accountID")]
        public string AccountId { get; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "personaID")]
        public string PersonaId { get; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "displayName")]
        public string DisplayName { get; }

        /// <summary>
        /// Gives empty strings rather than null for all three values.
        /// </summary>
        public GetProfileResponse()
            :this(string.Empty, string.Empty, string.Empty)
        {

        }

        /// <summary>
        /// The properties have no setters, so Json.NET can fill them only through this constructor.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public GetProfileResponse(string accountId, string personaId, string displayName)
        {
            AccountId = accountId;
            PersonaId = personaId;
            DisplayName = displayName;
        }
    }
}
