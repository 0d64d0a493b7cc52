/*
 * Sends the OAuth 2 refresh-token grant to the token endpoint and turns each failure into a
 * TokenError, which TokenManager can return unchanged. The endpoint path is relative, so the
 * request relies on the base address of the configuration's HttpClient.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using CalriRix.Authentication.Errors;
using CalriRix.Config;

namespace CalriRix.Authentication
{
    /// <summary>
    /// Trades a refresh token for a new token pair at the account system's token endpoint, with the
    /// client's Basic credentials.
    /// </summary>
    public class WASTokenRefresher : ITokenRefresher
    {
        /// <summary>
        /// The same path the password and code sign-ins post to; only the grant type differs.
        /// </summary>
        internal const string TokenEndpoint = "auth/oauth/token";

        private readonly IBaseConfiguration _config;
        private readonly HttpResultFactory _httpResultFactory;

        public WASTokenRefresher(IBaseConfiguration config, HttpResultFactory httpResultFactory)
        {
            _config = config;
            _httpResultFactory = httpResultFactory;
        }

        public async Task<Result<TokenRefreshResult, TokenError>> RefreshTokenAsync(string refreshToken, CancellationToken cancelToken = default)
        {
            // A new message is built for each call. It is signed with the client's Basic
            // credentials, not a bearer token, since no valid access token may be held.
            var request = new HttpRequestMessage(HttpMethod.Post, TokenEndpoint)
            {
                Content = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "grant_type", "refresh_token" },
                    { "refresh_token", refreshToken }
                })
            };
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", _config.Client.GetBasicAuthBase64());

            HttpResponseMessage response;
            try
            {
                response = await _config.HttpClient.SendAsync(request, cancelToken);
            }
            catch (HttpRequestException e)
            {
                // Only HttpRequestException is caught; a cancellation through cancelToken
                // propagates to the caller.
                return new TokenError($"Token refresh request failed: {e.Message}");
            }

            // The result factory decides how status codes and JSON become errors. Its message is
            // carried into the TokenError.
            var result = await _httpResultFactory.ReadJsonResponse<TokenResponse>(response);
            if (!result.IsOk)
            {
                return new TokenError(result.Error.Message);
            }

            return new TokenRefreshResult(result.Value.AccessToken, result.Value.RefreshToken);
        }
    }

    /// <summary>
    /// The token endpoint's answer (OAuth 2 names).
    /// </summary>
    internal class TokenResponse
    {
        [Newtonsoft.Json.JsonProperty(PropertyName = "access_token")]
        public string AccessToken { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "refresh_token")]
        public string RefreshToken { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "token_type")]
        public string TokenType { get; set; }

        /// <summary>
        /// Lifetime in seconds, as OAuth 2 defines expires_in.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "expires_in")]
        public int ExpiresIn { get; set; }
    }
}
