/*
 * Represents one account's presence read from JSON: IDs, a game status string, a platform status,
 * an opaque data object, and update and expiry times. Data goes through
 * ObjectBase64StringConverter. Both times go through Newtonsoft's UnixDateTimeConverter, so they
 * appear in JSON as Unix timestamps.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using CalriRix.Social.Components;

namespace CalriRix.Social.Models
{
    [Serializable]
    public class Presence
    {
        [JsonProperty(PropertyName = "accountId")]
        public string AccountId { get; } = string.Empty;

        [JsonProperty(PropertyName = "personaId")]
        public string PersonaId { get; } = string.Empty;

        [JsonProperty(PropertyName = "gameId")]
        public string GameId { get; } = string.Empty;

        /// <summary>
        /// The runtime type of Data depends on ObjectBase64StringConverter. The parameterless form
        /// leaves it null.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        [JsonConverter(typeof(ObjectBase64StringConverter))]
        public object Data { get; }

        [JsonProperty(PropertyName = "updatedAt")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public DateTime UpdatedAtTimestamp { get; } = DateTime.UnixEpoch;

        [JsonProperty(PropertyName = "expiry")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public DateTime ExpiryTimestamp { get; } = DateTime.UnixEpoch;

        [JsonProperty(PropertyName = "gameStatus")]
        public string GameStatus { get; } = string.Empty;

        [JsonProperty(PropertyName = "platformStatus")]
        public PlatformStatus PlatformStatus { get; }

        /// <summary>
        /// Uses PlatformStatus.Offline and UnixEpoch for both times, which matches the property
        /// initializers.
        /// </summary>
        public Presence()
        : this(string.Empty, string.Empty, string.Empty, PlatformStatus.Offline,
            string.Empty, null, DateTime.UnixEpoch, DateTime.UnixEpoch)
        { }

        /// <summary>
        /// The parameter names match the JSON names updatedAt and expiry, which lets Newtonsoft
        /// bind them to the differently named properties.
        /// </summary>
        [JsonConstructor]
        public Presence(string accountId,
            string personaId,
            string gameId,
            PlatformStatus platformStatus,
            string gameStatus,
            object data,
            DateTime updatedAt,
            DateTime expiry)
        {
            AccountId = accountId;
            PersonaId = personaId;
            GameId = gameId;
            Data = data;
            GameStatus = gameStatus;
            PlatformStatus = platformStatus;
            UpdatedAtTimestamp = updatedAt;
            ExpiryTimestamp = expiry;
        }
    }
}
