using System;
using CalriRix.Accounts.Models;
using Newtonsoft.Json;

namespace CalriRix.Social.Models
{
    [Serializable]
    public class DirectMessage
    {
        [JsonProperty(PropertyName = "senderAccountId")]
        public string SenderAccountId { get; } = string.Empty;
        [JsonProperty(PropertyName = "payload")]
        public string Payload { get; } = string.Empty;
        [JsonProperty(PropertyName = "timestamp")]
        public DateTime Timestamp { get; } = DateTime.UtcNow;

        /// <summary>
        /// Local read state only. It carries no JsonProperty name and is not set by the
        /// constructor.
        /// </summary>
        public bool MessageRead { get; set; } = false;

        public DirectMessage() : this(string.Empty, string.Empty) { }

        [JsonConstructor]
        public DirectMessage(string senderAccountId, string payload)
        {
            SenderAccountId = senderAccountId;
            Payload = payload;
            // Timestamp is always set to the time of construction, so a "timestamp" value in the
            // JSON does not reach it through this constructor.
            Timestamp = DateTime.UtcNow;
        }
    }
}
