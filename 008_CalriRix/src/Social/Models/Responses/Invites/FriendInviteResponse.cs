/*
 * Pairs an incoming friend invite with a friendship record, read from the JSON fields invite and
 * friendship; the parameterless constructor fills both with new default objects instead of null.
 */
using System;

namespace CalriRix.Social.Models.Responses.Invites
{
    [Serializable]
    public class FriendInviteResponse
    {
        [Newtonsoft.Json.JsonProperty(PropertyName = "invite")]
        public IncomingFriendInvite FriendInvite { get; private set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "friendship")]
        public Friend Friend { get; private set; }

        public FriendInviteResponse()
            : this(new IncomingFriendInvite(), new Friend())
        { }

        /// <summary>
        /// Json.NET uses this constructor, not the parameterless one, when deserializing.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public FriendInviteResponse(IncomingFriendInvite invite, Friend friend)
        {
            FriendInvite = invite;
            Friend = friend;
        }
    }
}
