/*
 * Request body for a presence update: platform status, game status text, an arbitrary data object
 * and an optional expiry.
 */
using CalriRix.Social.Components;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace CalriRix.Social.Models.Requests
{
    public class UpdatePresenceRequest
    {
        [JsonProperty(PropertyName = "platformStatus")]
        public PlatformStatus PlatformStatus { get; }

        [JsonProperty(PropertyName = "gameStatus")]
        public string GameStatus { get; } = string.Empty;

        /// <summary>
        /// Sent as one base64 string that also carries the value's type name, so a reader can
        /// rebuild the same type.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        [JsonConverter(typeof(ObjectBase64StringConverter))]
        public object Data { get; }

        /// <summary>
        /// Written as Unix seconds, under the JSON name expiry.
        /// </summary>
        [JsonProperty(PropertyName = "expiry")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public DateTime? ExpiryTimestamp { get; }

        /// <summary>
        /// Gives Offline status, empty text, no data and no expiry, since the default of DateTime?
        /// is null.
        /// </summary>
        public UpdatePresenceRequest() :
            this(PlatformStatus.Offline, string.Empty, null, default) { }

        /// <summary>
        /// The parameter name expiry matches the JSON name, so Newtonsoft fills ExpiryTimestamp
        /// even though the property names differ.
        /// </summary>
        [JsonConstructor]
        public UpdatePresenceRequest(
                PlatformStatus platformStatus,
                string gameStatus,
                object data,
                DateTime? expiry)
        {
            PlatformStatus = platformStatus;
            GameStatus = gameStatus;
            Data = data;
            ExpiryTimestamp = expiry;
        }
    }
}
