/*
 * Chooses the URL and Authorization header for posting events. With a valid access token it
 * targets the bearer endpoint. When targeted analytics is opted out, or no token is available, it
 * falls back to the client endpoint with Basic credentials taken from configuration.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using CalriRix.Authentication;
using CalriRix.Authentication.Errors;
using CalriRix.Authentication.Results;
using CalriRix.Config;

namespace CalriRix.Wands
{
    public class OGSEventsEndpointProvider
    {
        private readonly IAccessTokenProvider _accessTokenProvider;
        private readonly IBaseConfiguration _configuration;

        private const string _eventsClientUriEndpoint = "events/wands/v1/events/client";
        private readonly Uri _eventsClientUri;

        private const string _eventsBearerUriEndpoint = "events/wands/v1/events/bearer";
        private readonly Uri _eventsBearerUri;

        /// <summary>
        /// GetEndpoint checks this on every call, so changing it affects the next request without
        /// rebuilding the provider.
        /// </summary>
        public bool TargetedAnalyticsOptOut { get; set; } = false;

        public OGSEventsEndpointProvider(IAccessTokenProvider inTokenManager, IBaseConfiguration inConfig)
        {
            _accessTokenProvider = inTokenManager;
            _configuration = inConfig;
            // Both URIs are built once by joining BaseUrl and the path with a slash. new Uri
            // throws UriFormatException here if the result is not an absolute URI, so a bad
            // BaseUrl makes construction fail.
            _eventsClientUri = new Uri(_configuration.BaseUrl + "/" + _eventsClientUriEndpoint);
            _eventsBearerUri = new Uri(_configuration.BaseUrl + "/" + _eventsBearerUriEndpoint);
        }

        public (Uri uri, AuthenticationHeaderValue authenticationHeaderValue) GetEndpoint()
        {
            if( TargetedAnalyticsOptOut )
            {
                return GetAnonymousEndpoint();
            }

            // The token is requested only after the opt-out check, so opted-out users never cause
            // a token fetch. A failed result is not reported; it just routes to the anonymous
            // endpoint.
            Result<GetTokenResult, TokenError> result = _accessTokenProvider.GetAccessToken();
            if (result.IsOk)
            {
                var accessToken = result.Value.AccessToken;
                var bearerValue = new AuthenticationHeaderValue("Bearer", accessToken);
                return (_eventsBearerUri, bearerValue);
            }

            return GetAnonymousEndpoint();
        }

        public (Uri uri, AuthenticationHeaderValue authenticationHeaderValue) GetAnonymousEndpoint()
        {
            var clientAuthValue = new AuthenticationHeaderValue("Basic", _configuration.Client.GetBasicAuthBase64());
            return (_eventsClientUri, clientAuthValue);
        }
    }
}
