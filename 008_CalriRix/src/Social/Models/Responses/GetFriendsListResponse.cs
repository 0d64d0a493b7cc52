/*
 * Wraps the friends array of a JSON response. The parameterless form gives an empty sequence,
 * while the JSON constructor stores whatever it receives, null included.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CalriRix.Social.Models.Responses
{
    [Serializable]
    public class GetFriendsListResponse
    {
        [JsonProperty(PropertyName = "friends")]
        public IEnumerable<Friend> Friends { get; }

        public GetFriendsListResponse()
        : this(System.Linq.Enumerable.Empty<Friend>())
        { /* no-op */ }

        [JsonConstructor]
        public GetFriendsListResponse(IEnumerable<Friend> friends)
        {
            Friends = friends;
        }
    }
}
