/*
 * Holds the result of accepting a friend invite, read from JSON as the receiver's account ID and a
 * set of invite references. The parameterless form gives an empty ID and an empty sequence instead
 * of null.
 */
using System.Collections.Generic;
using CalriRix.Social.Models.Requests.Invites;
using Newtonsoft.Json;

namespace CalriRix.Social.Models
{
    public class AcceptedFriendInvite
    {
        [JsonProperty(PropertyName = "receiverAccountID")]
        public string ReceiverAccountID { get; private set; }

        [JsonProperty(PropertyName = "removedInviteIDs")]
        public IEnumerable<FriendRequestReference> RemovedInviteIDs { get; private set; }

        public AcceptedFriendInvite()
        : this(string.Empty, System.Linq.Enumerable.Empty<FriendRequestReference>())
        { /* no-op */ }

        [JsonConstructor]
        public AcceptedFriendInvite(string receiverAccountID, IEnumerable<FriendRequestReference> removedInviteIDs)
        {
            ReceiverAccountID = receiverAccountID;
            // The sequence is stored as given, so a null argument stays null.
            RemovedInviteIDs = removedInviteIDs;
        }
    }
}
