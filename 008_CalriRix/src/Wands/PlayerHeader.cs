/*
 * Holds the per-player context that the WandsEventHeader constructor copies into each header:
 * session, title, platform, build and version fields, play mode, context, device ID and the user's
 * account IDs. Every string starts empty, so an unset field serializes as an empty string.
 */
namespace CalriRix.Wands
{
    public class PlayerHeader
    {
        [Newtonsoft.Json.JsonProperty(PropertyName = "clientsession_id")]
        public string ClientSessionID { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "serversession_id")]
        public string ServerSessionID { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "title_id")]
        public string TitleID { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "platform")]
        public string Platform { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "environment")]
        public string Environment { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "build_info")]
        public string BuildInfo { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "build_type")]
        public string BuildType { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "build_version")]
        public string BuildVersion { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "game_version")]
        public string GameVersion { get; set; } = string.Empty;
        /// <summary>
        /// Unlike EventData_Logout and WandsEventHeader, UserID starts as a fresh UserIdHeader, so
        /// callers can call SetUserID on it straight away. WandsEventHeader copies this reference,
        /// so later changes here also show in headers already built.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "user_id")]
        public UserIdHeader UserID { get; set; } = new UserIdHeader();
        [Newtonsoft.Json.JsonProperty(PropertyName = "playsession_id")]
        public string PlaySessionID { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "play_mode")]
        public string PlayMode { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "context")]
        public string Context { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "device_id")]
        public string DeviceID { get; set; } = string.Empty;
    }

}
