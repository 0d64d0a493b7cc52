/*
 * Holds the result of a batch profile lookup, read from JSON through the marked constructors: the
 * public profiles found, a failure count and per-user failure entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CalriRix.Social.Models.Responses
{
    public class ProfileRequestFailure {
        /// <summary>
        /// Failures are keyed by userID here, unlike the AccountID key used by presence failures.
        /// </summary>
        [JsonProperty(PropertyName = "userID")]
        public string UserId { get; }

        [JsonProperty(PropertyName = "errorMessage")]
        public string ErrorMessage { get; }

        public ProfileRequestFailure()
        : this(string.Empty, string.Empty)
        { }

        [JsonConstructor]
        public ProfileRequestFailure(string userId, string errorMessage) {
            this.UserId = userId;
            this.ErrorMessage = errorMessage;
        }
    }

    public class GetMultiProfileResponse
    {
        [JsonProperty(PropertyName = "profiles")]
        public IEnumerable<PublicProfile> Profiles { get; }

        /// <summary>
        /// Read as sent, not derived from the length of Failures.
        /// </summary>
        [JsonProperty(PropertyName = "failureCount")]
        public int FailureCount { get; }

        [JsonProperty(PropertyName = "failures")]
        public IEnumerable<ProfileRequestFailure> Failures { get; }

        /// <summary>
        /// Starts with empty sequences and a zero count, so callers can enumerate without null
        /// checks.
        /// </summary>
        public GetMultiProfileResponse() : this(System.Linq.Enumerable.Empty<PublicProfile>(), 0, System.Linq.Enumerable.Empty<ProfileRequestFailure>()) { }

        [JsonConstructor]
        public GetMultiProfileResponse(IEnumerable<PublicProfile> profiles, int failureCount, IEnumerable<ProfileRequestFailure> failures) {
            this.Profiles = profiles;
            this.FailureCount = failureCount;
            this.Failures = failures;
        }
    }
}
