/*
 * Holds the result of a batch presence lookup: the presences found, a failure count and
 * per-account failure entries. Failure entries use PascalCase JSON names, while the response uses
 * camelCase names, including the singular "failure" key for the list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CalriRix.Social.Models.Responses
{
    public class PresenceRequestFailure {
        [JsonProperty(PropertyName = "AccountID")]
        public string AccountId { get; }

        [JsonProperty(PropertyName = "ErrorMessage")]
        public string ErrorMessage { get; }

        public PresenceRequestFailure() {
            this.AccountId = string.Empty;
            this.ErrorMessage = string.Empty;
        }

        [JsonConstructor]
        public PresenceRequestFailure(string accountId, string errorMessage) {
            this.AccountId = accountId;
            this.ErrorMessage = errorMessage;
        }
    }

    public class GetMultiPresenceResponse
    {
        [JsonProperty(PropertyName = "appPresences")]
        public IEnumerable<Presence> Presences { get; }

        /// <summary>
        /// Taken from JSON as sent and not computed from Failures, so the two can differ.
        /// </summary>
        [JsonProperty(PropertyName = "failureCount")]
        public int FailureCount { get; }

        [JsonProperty(PropertyName = "failure")]
        public IEnumerable<PresenceRequestFailure> Failures { get; }

        /// <summary>
        /// Starts with empty lists and a zero count, so callers can enumerate without null checks.
        /// </summary>
        public GetMultiPresenceResponse()
        : this(new List<Presence>(), 0, new List<PresenceRequestFailure>())
        { /* no-op */ }

        [JsonConstructor]
        public GetMultiPresenceResponse(IEnumerable<Presence> presences, int failureCount, IEnumerable<PresenceRequestFailure> failures)
        {
            Presences = presences;
            FailureCount = failureCount;
            Failures = failures;
        }
    }
}
