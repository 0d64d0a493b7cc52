/*
 * Models an outgoing friend invite read from JSON: the invite ID, the creation time, and the
 * receiver's account ID, persona ID, display name and email. The receiver details come straight
 * from JSON, and only the constructor sets them, through private setters.
 */
using System;
using Newtonsoft.Json;
using CalriRix.Accounts.Models;

namespace CalriRix.Social.Models
{
    public class OutgoingFriendInvite
    {
        [JsonProperty(PropertyName = "inviteId")]
        public string InviteId { get; private set; }

        [JsonProperty(PropertyName = "createdAt")]
        public DateTime CreatedAtUtc { get; private set; }

        [JsonProperty(PropertyName = "receiverAccountId")]
        public string ReceiverAccountId { get; private set; }
        
        [JsonProperty(PropertyName = "receiverPersonaId")]
        public string ReceiverPersonaId { get; private set; }

        [JsonProperty(PropertyName = "receiverDisplayName")]
        public DisplayName ReceiverDisplayName { get; private set; }

        [JsonProperty(PropertyName = "receiverEmail")]
        public Email ReceiverEmail{ get; private set; }

        /// <summary>
        /// Uses default(DateTime) and new empty DisplayName and Email objects, not nulls.
        /// </summary>
        public OutgoingFriendInvite()
        : this(string.Empty, default, string.Empty, string.Empty, new DisplayName(), new Email())
        { /* no-op */ }

        [JsonConstructor]
        public OutgoingFriendInvite(string inviteId, DateTime createdAt, string receiverAccountId, string receiverPersonaId, DisplayName receiverDisplayName, Email receiverEmail) {
            InviteId = inviteId;
            CreatedAtUtc = createdAt;
            ReceiverAccountId = receiverAccountId;
            ReceiverPersonaId = receiverPersonaId;
            ReceiverDisplayName = receiverDisplayName;
            ReceiverEmail = receiverEmail;
        }
    }
}
