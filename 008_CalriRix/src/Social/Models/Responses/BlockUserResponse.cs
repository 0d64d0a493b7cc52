/*
 * Holds the result of a block, read from JSON into readonly fields: the account, the blocked
 * account, the block ID and the creation time.
 */
using System;
using Newtonsoft.Json;

namespace CalriRix.Social.Models.Responses
{
    [Serializable]
    public class BlockUserResponse
    {
        [JsonProperty(PropertyName = "accountId")]
        public readonly string AccountID;
        [JsonProperty(PropertyName = "blockedAccountId")]
        public readonly string BlockedAccountID;
        [JsonProperty(PropertyName = "blockId")]
        public readonly string BlockID;
        [JsonProperty(PropertyName = "createdAt")]
        public readonly DateTime CreatedAtUtc;

        /// <summary>
        /// Uses empty strings and DateTime.MinValue.
        /// </summary>
        public BlockUserResponse()
        : this(string.Empty, string.Empty, string.Empty, DateTime.MinValue)
        { /* no-op */ }

        /// <summary>
        /// The createdAt parameter carries the JSON createdAt value into CreatedAtUtc.
        /// </summary>
        [JsonConstructor]
        public BlockUserResponse(string accountID, string blockedAccountID, string blockID, DateTime createdAt)
        {
            AccountID = accountID;
            BlockedAccountID = blockedAccountID;
            BlockID = blockID;
            CreatedAtUtc = createdAt;
        }
    }
}
