/*
 * Builds the header sent with an event: the player context copied from a PlayerHeader, the
 * per-event fields (ID, name, taxonomy version, time), and optional sampling, cohort and forwarded
 * IP values. The only constructor takes a PlayerHeader, so every header starts from one. The
 * per-event fields are left as empty strings for later assignment.
 */
using System;

namespace CalriRix.Wands
{
    public class WandsEventHeader
    {
        /// <summary>
        /// Property initializers run before this body, so each copied value replaces the empty
        /// default. A null PlayerHeader throws NullReferenceException on the first read.
        /// </summary>
        public WandsEventHeader(PlayerHeader InPlayerHeader)
        {
            ClientSessionID = InPlayerHeader.ClientSessionID;
            ServerSessionID = InPlayerHeader.ServerSessionID;
            TitleID = InPlayerHeader.TitleID;
            Platform = InPlayerHeader.Platform;
            Environment = InPlayerHeader.Environment;
            BuildInfo = InPlayerHeader.BuildInfo;
            BuildType = InPlayerHeader.BuildType;
            BuildVersion = InPlayerHeader.BuildVersion;
            GameVersion = InPlayerHeader.GameVersion;
            // UserIdHeader is a class, so this copies the reference: the header and the
            // PlayerHeader share one UserIdHeader, and a change through either shows in both.
            UserID = InPlayerHeader.UserID;
            PlaySessionID = InPlayerHeader.PlaySessionID;
            PlayMode = InPlayerHeader.PlayMode;
            Context = InPlayerHeader.Context;
            DeviceID = InPlayerHeader.DeviceID;

            // These four properties have no initializer, so setting them here keeps them from
            // being null before the event-specific values are assigned.
            EventID = string.Empty;
            EventName = string.Empty;
            TaxonomyVersion = string.Empty;
            EventTime = string.Empty;
        }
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
        [Newtonsoft.Json.JsonProperty(PropertyName = "playsession_id")]
        public string PlaySessionID { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "play_mode")]
        public string PlayMode { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "context")]
        public string Context { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty(PropertyName = "device_id")]
        public string DeviceID { get; set; } = string.Empty;

        /// <summary>
        /// It has no initializer, but the constructor always sets it from the PlayerHeader, so it
        /// is null only if that header's UserID was null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "user_id")]
        public UserIdHeader UserID { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "event_id")]
        public string EventID { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "event_name")]
        public string EventName { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "taxonomy_version")]
        public string TaxonomyVersion { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "event_time")]
        public string EventTime { get; set; }
        /// <summary>
        /// The constructor never sets these three, so they stay null unless assigned. With
        /// Newtonsoft's default NullValueHandling they are written as JSON null rather than left
        /// out.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "simple_sample_rate")]
        public float? SimpleSampleRate { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "cohort_group")]
        public string? CohortGroup { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "forwarded_ip")]
        public string? ForwardedIP { get; set; }
    }

}
