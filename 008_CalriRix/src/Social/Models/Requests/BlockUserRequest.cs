/*
 * Request body for blocking an account. The single readonly field serializes as blockedAccountId.
 */
using System;
using Newtonsoft.Json;

namespace CalriRix.Social.Models.Requests
{
    [Serializable]
    public class BlockUserRequest
    {
        [JsonProperty(PropertyName = "blockedAccountId")]
        public readonly string UserAccountID;

        public BlockUserRequest(string userAccountID)
        {
            UserAccountID = userAccountID;
        }
    }
}
