/*
 * Helpers each service uses to build requests and read answers. A client request gets Basic
 * credentials at once. A user request first awaits an access token, which may trigger a refresh,
 * and stops with the token error if none is available. Send turns transport failures into an
 * HttpRequestError. ReadJson and ReadSuccess hand any answer to the result factory, which decides
 * how status codes become errors, and UserJson and UserSuccess chain these steps.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using CalriRix.Authentication;
using CalriRix.Config;
using CalriRix.Errors;
using Newtonsoft.Json;

namespace CalriRix.Client
{
    /// <summary>
    /// Sends a service's REST calls over the configuration's shared HttpClient, signed either with
    /// the app client's Basic credentials or with the signed-in user's bearer token, and turns the
    /// answer into a Result.
    /// </summary>
    internal class ServiceHttpClient
    {
        private readonly IBaseConfiguration _config;
        private readonly IAccessTokenProvider _tokenProvider;
        private readonly IHttpResultFactory _resultFactory;

        public ServiceHttpClient(IBaseConfiguration config, IAccessTokenProvider tokenProvider, IHttpResultFactory resultFactory)
        {
            _config = config;
            _tokenProvider = tokenProvider;
            _resultFactory = resultFactory;
        }

        public static HttpContent Json(object body)
        {
            // Uses Newtonsoft's default settings, so names follow JsonProperty attributes and the
            // wrapper types use their converters.
            return new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
        }

        public HttpRequestMessage CreateClientRequest(HttpMethod method, string path, HttpContent content = null)
        {
            var request = new HttpRequestMessage(method, path) { Content = content };
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", _config.Client.GetBasicAuthBase64());
            return request;
        }

        public async Task<Result<HttpRequestMessage, Error>> CreateUserRequest(HttpMethod method, string path, object body = null)
        {
            // Awaiting the provider lets an expired token be renewed before the request is built.
            // If no token can be obtained, nothing is sent.
            var token = await _tokenProvider.GetAccessTokenAsync();
            if (!token.IsOk)
            {
                return token.Error;
            }

            // A null body means no content at all, not a JSON "null".
            var request = new HttpRequestMessage(method, path) { Content = body == null ? null : Json(body) };
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token.Value.AccessToken);
            return request;
        }

        public async Task<Result<HttpResponseMessage, Error>> Send(HttpRequestMessage request)
        {
            try
            {
                // Only HttpRequestException is caught. A status such as 404 or 500 raises no
                // exception from SendAsync and is left for the caller to judge.
                return await _config.HttpClient.SendAsync(request);
            }
            catch (HttpRequestException e)
            {
                return new Errors.HttpRequestError(e.Message);
            }
        }

        public async Task<Result<TValue, Error>> ReadJson<TValue>(HttpRequestMessage request) where TValue : class
        {
            var response = await Send(request);
            if (!response.IsOk)
            {
                return response.Error;
            }

            return await _resultFactory.ReadJsonResponse<TValue>(response.Value);
        }

        public async Task<Result<Success, Error>> ReadSuccess(HttpRequestMessage request)
        {
            var response = await Send(request);
            if (!response.IsOk)
            {
                return response.Error;
            }

            return await _resultFactory.CreateSuccessResult(response.Value);
        }

        public async Task<Result<TValue, Error>> UserJson<TValue>(HttpMethod method, string path, object body = null) where TValue : class
        {
            var request = await CreateUserRequest(method, path, body);
            // A token error short-circuits here, before any network call.
            return request.IsOk ? await ReadJson<TValue>(request.Value) : request.Error;
        }

        public async Task<Result<Success, Error>> UserSuccess(HttpMethod method, string path, object body = null)
        {
            var request = await CreateUserRequest(method, path, body);
            return request.IsOk ? await ReadSuccess(request.Value) : request.Error;
        }
    }
}
