/*
 * Request body for a custom game message sent to a persona, tagged with a schema id and an expiry
 * time.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace CalriRix.Social.Models.Requests
{
    [Serializable]
    public class CustomGameMessageRequest
    {
        [JsonProperty(PropertyName = "receiverPersonaId")]
        public string ReceiverPersonaId { get; }

        [JsonProperty(PropertyName = "schemaId")]
        public string SchemaId { get; }

        [JsonProperty(PropertyName = "message")]
        public string Message { get; }

        /// <summary>
        /// Gives empty strings and an expiry at the Unix epoch.
        /// </summary>
        public CustomGameMessageRequest() :
            this(string.Empty, string.Empty, string.Empty, DateTime.UnixEpoch) { }

        /// <summary>
        /// Written as seconds since the Unix epoch, not as an ISO date string.
        /// </summary>
        [JsonProperty(PropertyName = "expiry")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public DateTime Expiry { get; } = DateTime.UnixEpoch;

        public CustomGameMessageRequest(string receiverPersonaId, string schemaId, string message, DateTime expiry)
        {
            ReceiverPersonaId = receiverPersonaId;
            SchemaId = schemaId;
            Message = message;
            Expiry = expiry;
        }
    }
}
