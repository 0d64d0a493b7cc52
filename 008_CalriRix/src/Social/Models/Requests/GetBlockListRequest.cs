/*
 * Query for a page of the block list: how many entries and since when.
 */
using Newtonsoft.Json;
using System;

namespace CalriRix.Social.Models.Requests
{
    [Serializable]
    public class GetBlockListRequest
    {
        [JsonProperty(PropertyName = "limit")] public readonly int Limit;
        [JsonProperty(PropertyName = "since")] public readonly DateTime SinceUtc;

        /// <summary>
        /// Defaults are 10 entries since now.
        /// </summary>
        public GetBlockListRequest() : this(10, DateTime.UtcNow) { }
        public GetBlockListRequest(int limit) : this(limit, DateTime.UtcNow) { }
        public GetBlockListRequest(DateTime sinceUtc) : this(10, sinceUtc) { }

        public GetBlockListRequest(int limit, DateTime sinceUtc)
        {
            // Clamps the page size to 1..100, so 0 becomes 1 and 500 becomes 100.
            Limit = Math.Clamp(limit, 1, 100);
            // A Utc time stays as it is; a Local or Unspecified time is treated as local time and
            // converted to UTC.
            SinceUtc = sinceUtc.ToUniversalTime();
        }
    }
}
