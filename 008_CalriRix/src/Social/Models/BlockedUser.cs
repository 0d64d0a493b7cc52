/*
 * Represents one blocked account read from JSON by block ID and blocked account ID. The
 * constructor sets only those two IDs, so persona ID and display name stay null until set through
 * ISocialIdentifiable or the internal setters.
 */
using Newtonsoft.Json;
using CalriRix.Accounts.Models;

namespace CalriRix.Social.Models
{
    public class BlockedUser : ISocialIdentifiable
    {
        [JsonProperty(PropertyName = "blockId")]
        public string BlockId { get; }

        [JsonProperty(PropertyName = "blockedAccountId")]
        public string AccountId { get; }

        public string PersonaId { get; internal set; }

        public DisplayName DisplayName { get; internal set; }

        public BlockedUser(string blockId, string blockedAccountId)
        {
            BlockId = blockId;
            AccountId = blockedAccountId;
        }

        /// <summary>
        /// This is an explicit implementation, so callers reach it only through an
        /// ISocialIdentifiable reference.
        /// </summary>
        void ISocialIdentifiable.SetPersonaId(string personaId)
        {
            PersonaId = personaId;
        }

        void ISocialIdentifiable.SetDisplayName(DisplayName displayName)
        {
            DisplayName = displayName;
        }
    }
}
