/*
 * Carries a game message from JSON: the sender persona, the schema ID, the payload and an optional
 * expiry.
 */
using System;
using Newtonsoft.Json;

namespace CalriRix.Social.Models
{
    public class GameMessage
    {
        [JsonProperty("senderPersonaId")]
        public string SenderPersonaId { get; private set; }

        [JsonProperty("schemaId")]
        public string SchemaId { get; private set; }

        [JsonProperty("payload")]
        public string Payload { get; private set; }

        [JsonProperty("expiry")]
        public DateTime? Expiry { get; private set; } = DateTime.UnixEpoch;

        public GameMessage() : this(string.Empty, string.Empty, string.Empty, DateTime.UnixEpoch) { }

        [JsonConstructor]
        public GameMessage(string senderPersonaId, string schemaId, string payload, DateTime? expiry = default(DateTime?))
        {
            SenderPersonaId = senderPersonaId;
            Payload = payload;
            SchemaId = schemaId;

            // When expiry is null, Expiry keeps its UnixEpoch initializer instead of becoming
            // null, so Expiry stays non-null after either constructor.
            if (expiry.HasValue)
            {
                Expiry = expiry;
            }
        }
    }
}
