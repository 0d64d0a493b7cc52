/*
 * Plain data types filled from JSON, with each attribute giving the camelCase wire name for a
 * field. HttpError holds a failed call's numeric codes and message text. Profile nests a
 * PresenceSettings whose social mode is a plain string.
 */
using System;
using Newtonsoft.Json;

namespace Vellerel.Platform.Sdk.Model
{
    [Serializable]
    public class HttpError
    {
        /// <summary>
        /// These are possible values of the error text rather than of code, so matching them needs
        /// an exact string comparison.
        /// </summary>
        public const string SENDER_AND_RECEIVER_MUST_BE_DIFFERENT = "SENDER AND RECEIVER MUST BE DIFFERENT";
        public const string FRIEND_LIMIT_REACHED = "FRIEND LIMIT REACHED";
        public const string FRIENDSHIP_ALREADY_EXISTS = "FRIENDSHIP ALREADY EXISTS";

        /// <summary>
        /// An int field absent from the JSON keeps its default of 0.
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        public int code;
        [JsonProperty(PropertyName = "grpcCode")]
        public int grpcCode;
        [JsonProperty(PropertyName = "error")]
        public string error;
    }

    [Serializable]
    public class PresenceSettings
    {
        [JsonProperty(PropertyName = "socialMode")]
        public readonly string SocialMode;

        /// <summary>
        /// SocialMode is a string rather than an enum, so values other than these three still
        /// deserialize.
        /// </summary>
        public const string SocialMode_PUBLIC = "PUBLIC";
        public const string SocialMode_PRIVATE = "PRIVATE";
        public const string SocialMode_STREAM = "STREAM";
    }

    [Serializable]
    public class Profile
    {
        /// <summary>
        /// No constructor sets these readonly fields, so a Profile made with new keeps null strings
        /// and false.
        /// </summary>
        [JsonProperty(PropertyName = "accountID")]
        public readonly string AccountID;

        [JsonProperty(PropertyName = "personaID")]
        public readonly string PersonaID;

        [JsonProperty(PropertyName = "displayName")]
        public readonly string DisplayName;

        [JsonProperty(PropertyName = "gameID")]
        public readonly string GameID;

        [JsonProperty(PropertyName = "externalID")]
        public readonly string ExternalID;

        [JsonProperty(PropertyName = "email")]
        public readonly string Email;

        [JsonProperty(PropertyName = "dataOptIn")]
        public readonly bool DataOptIn;

        /// <summary>
        /// Stays null when the JSON omits presenceSettings.
        /// </summary>
        [JsonProperty(PropertyName = "presenceSettings")]
        public readonly PresenceSettings PresenceSettings;

        [JsonProperty(PropertyName = "countryCode")]
        public readonly string CountryCode;
    }
}
