/*
 * Models an incoming friend invite read from JSON as an invite ID, a sender account ID and a
 * creation time. The persona ID and display name start as passed, null by default, and can be
 * filled later through ISocialIdentifiable.
 */
using System;
using CalriRix.Accounts.Models;
using Newtonsoft.Json;

namespace CalriRix.Social.Models
{
    [Serializable]
    public class IncomingFriendInvite : ISocialIdentifiable
    {
        [JsonProperty(PropertyName = "inviteID")]
        public string InviteId { get; }

        /// <summary>
        /// The JSON senderAccountID is exposed under the shared AccountId name.
        /// </summary>
        [JsonProperty(PropertyName = "senderAccountID")]
        public string AccountId { get; }

        [JsonProperty(PropertyName = "createdAt")]
        public DateTime CreatedAtUtc { get; }

        public string PersonaId { get; internal set; }
        public DisplayName DisplayName { get; internal set; }

        /// <summary>
        /// Yields empty IDs, DateTime.MinValue as the creation time, and a null persona ID and
        /// display name.
        /// </summary>
        public IncomingFriendInvite()
        : this(string.Empty, string.Empty, default(DateTime))
        { /* no-op */ }

        [JsonConstructor]
        public IncomingFriendInvite(
            string inviteId,
            string accountId,
            DateTime createdAtUtc,
            string personaId = null,
            DisplayName displayName = null)
        {
            InviteId = inviteId;
            AccountId = accountId;
            CreatedAtUtc = createdAtUtc;
            PersonaId = personaId;
            DisplayName = displayName;
        }

        /// <summary>
        /// Reachable only through an ISocialIdentifiable reference. The internal setters serve the
        /// same purpose inside this assembly.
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
