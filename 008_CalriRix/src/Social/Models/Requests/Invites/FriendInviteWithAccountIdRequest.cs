/*
 * Friend invite that names its receiver by account id.
 */
using Newtonsoft.Json;
using System;

namespace CalriRix.Social.Models.Requests.Invites
{
    [Serializable]
    public class FriendInviteWithAccountIdRequest
    {
        public FriendInviteWithAccountIdRequest(string accountId)
        {
            AccountId = accountId;
        }

        /// <summary>
        /// Written under the JSON name ReceiverAccountId, not AccountId.
        /// </summary>
        [JsonProperty(PropertyName = "ReceiverAccountId")]
        public string AccountId { get; private set; }
    }
}
