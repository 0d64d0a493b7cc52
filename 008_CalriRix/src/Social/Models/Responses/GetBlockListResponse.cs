/*
 * Holds block records read from JSON, plus the additionalBlocksExist flag, which signals that more
 * blocks exist beyond those returned.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CalriRix.Social.Models.Responses
{
    [Serializable]
    public class GetBlockListResponse
    {
        [JsonProperty(PropertyName = "blocks")]
        public IEnumerable<BlockUserResponse> Blocks { get; }
        [JsonProperty(PropertyName = "additionalBlocksExist")]
        public bool AdditionalBlocksExist { get; }

        /// <summary>
        /// Yields an empty sequence and false, not null.
        /// </summary>
        public GetBlockListResponse()
        : this(System.Linq.Enumerable.Empty<BlockUserResponse>(), false)
        { /* no-op */ }

        [JsonConstructor]
        public GetBlockListResponse(IEnumerable<BlockUserResponse> blocks, bool additionalBlocksExist)
        {
            Blocks = blocks;
            AdditionalBlocksExist = additionalBlocksExist;
        }
    }
}
