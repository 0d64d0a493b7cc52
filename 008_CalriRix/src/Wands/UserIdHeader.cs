/*
 * Holds a user's name and one ID per account platform, serialized under snake_case keys. SetUserID
 * routes a single ID to the matching property by provider name. The platform IDs it does not
 * handle are set through their properties directly.
 */
using System;

namespace CalriRix.Wands
{
    public class UserIdHeader
    {
        /// <summary>
        /// Simplify setting the user id if you know the provider.
        /// </summary>
        /// <param name="accountProviderName">Name of the account provider - vellerel, google, apple.</param>
        /// <param name="username">The display/text username</param>
        /// <param name="userID">The user ID from their account.</param>
        public void SetUserID(string accountProviderName, string username, string userID)
        {
            // Username is assigned before the provider check, so an unsupported provider still
            // leaves the new username in place when the exception is thrown.
            Username = username;
            // ToLower uses the current culture and makes matching case-insensitive, so "Google"
            // and "GOOGLE" both reach the google case. A null provider name throws
            // NullReferenceException here.
            string providerName = accountProviderName.ToLower();
            switch(providerName)
            {
                case "vellerel":
                    PersonaID = userID;
                    break;
                case "google":
                    GoogleID = userID;
                    break;
                case "apple":
                    AppleID = userID;
                    break;
                default:
                    // Any other name, such as "steam", throws NotImplementedException even though
                    // a SteamID property exists.
                    throw new NotImplementedException(providerName + " is not currently supported.");
            }
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "username")]
        public string Username { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonProperty(PropertyName = "persona_id")]
        public string PersonaID { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "xbox_id")]
        public string XboxId { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "playstation_id")]
        public string PlaystationID { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "steam_id")]
        public string SteamID { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "epic_id")]
        public string EpicID { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "nintendo_id")]
        public string NintendoID { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "google_id")]
        public string GoogleID { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "apple_id")]
        public string AppleID { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "computer_id")]
        public string ComputerID { get; set; } = string.Empty;
    }

}
