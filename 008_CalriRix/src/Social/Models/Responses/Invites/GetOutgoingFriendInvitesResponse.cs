/*
 * Wraps the invites array of a JSON response that lists outgoing friend invites. The parameterless
 * form supplies an empty sequence, while JSON input is stored as given.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using CalriRix.Social.Models;

namespace CalriRix.Social.Models.Responses.Invites
{
    [Serializable]
    public class GetOutgoingFriendInvitesResponse
    {
        public GetOutgoingFriendInvitesResponse() : this( System.Linq.Enumerable.Empty<OutgoingFriendInvite>() ) { }

        [JsonConstructor]
        public GetOutgoingFriendInvitesResponse(IEnumerable<OutgoingFriendInvite> invites)
        {
            this.Invites = invites;
        }

        [JsonProperty(PropertyName = "invites")]
        public IEnumerable<OutgoingFriendInvite> Invites { get; }
    }
}
