/*
 * Handle for a friend invite, wrapping only its invite id.
 */
using Newtonsoft.Json;
using System;

namespace CalriRix.Social.Models.Requests.Invites
{
    [Serializable]
    [JsonConverter(typeof(FriendRequestReferenceJsonConverter))]
    public class FriendRequestReference
    {
        public FriendRequestReference() : this(string.Empty) {}

        [JsonProperty(PropertyName = "inviteId")]
        public string InviteId { get; private set; } = string.Empty;

        [JsonConstructor]
        public FriendRequestReference(string inviteId) => InviteId = inviteId;

        /// <summary>
        /// FriendRequestReferenceJsonConverter writes this value as inviteId.
        /// </summary>
        public override string ToString() => InviteId;
    }
}
