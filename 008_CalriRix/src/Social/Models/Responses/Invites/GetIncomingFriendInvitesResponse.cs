/*
 * Wraps the invites array of a JSON response that lists incoming friend invites. The parameterless
 * form supplies an empty sequence, while JSON input is stored as given.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using CalriRix.Social.Models;

namespace CalriRix.Social.Models.Responses.Invites
{
    [Serializable]
    public class GetIncomingFriendInvitesResponse {
        public GetIncomingFriendInvitesResponse() : this( System.Linq.Enumerable.Empty<IncomingFriendInvite>() ) { }

        [JsonConstructor]
        public GetIncomingFriendInvitesResponse(IEnumerable<IncomingFriendInvite> invites)
        {
            this.Invites = invites;
        }

        [JsonProperty(PropertyName = "invites")]
        public IEnumerable<IncomingFriendInvite> Invites { get; }
    }
}
