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
        public DateTime Timestamp { get; private set; } = DateTime.UtcNow;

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
            // Timestamp is set to the time of construction here; a "timestamp" value in the
            // JSON is applied afterwards through its private setter.
            Timestamp = DateTime.UtcNow;
        }
    }
}
