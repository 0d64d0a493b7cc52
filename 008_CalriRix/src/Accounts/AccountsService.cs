/*
 * All requests go through one ServiceHttpClient built over the shared token manager. A login that
 * gets past its first check ends in CompleteLogin or FailLogin, which raise LoginSuccessful or
 * LoginFailed. Credential logins post the request's own endpoint and content and store the
 * returned token pair before the claims are read; the refresh login takes its access token from
 * the token manager instead. RegisterWAS raises Registration only on success, and the age gate and
 * profile calls raise no events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using CalriRix.Accounts.Events;
using CalriRix.Accounts.Login;
using CalriRix.Accounts.Models.Requests;
using CalriRix.Accounts.Models.Responses;
using CalriRix.Authentication;
using CalriRix.Client;
using CalriRix.Config;
using CalriRix.Errors;
using CalriRix.Helpers;
using CalriRix.Logging;

namespace CalriRix.Accounts
{
    /// <summary>
    /// Sign-in against the account system. A login stores the token pair in the token manager and
    /// raises LoginSuccessful or LoginFailed; logout and revoked access clear the tokens.
    /// </summary>
    public class AccountsService : IAccountsService
    {
        /// <summary>
        /// These paths are relative; ServiceHttpClient resolves them against its configured base.
        /// </summary>
        private const string RegisterEndpoint = "accounts/register";
        private const string AgeGateEndpoint = "accounts/agegate";
        private const string ProfileEndpoint = "accounts/profile";
        private const string RevokeEndpoint = "auth/oauth/revoke";

        private readonly string _logCategory = "AccountsService";
        private readonly ITokenManager _tokenManager;
        private readonly IJwtTokenReader _jwtTokenReader;
        private readonly ServiceHttpClient _http;

        public event AsyncEventHandler<LoginSuccessfulEvent> LoginSuccessful;
        public event AsyncEventHandler<LoginFailedEvent> LoginFailed;
        public event AsyncEventHandler<RegistrationEvent> Registration;
        public event AsyncEventHandler<LogoutEvent> Logout;
        public event AsyncEventHandler AccessRevoked;

        public AccountsService(IBaseConfiguration config, ITokenManager tokenManager, IJwtTokenReader jwtTokenReader, HttpResultFactory httpResultFactory)
        {
            _tokenManager = tokenManager;
            _jwtTokenReader = jwtTokenReader;
            _http = new ServiceHttpClient(config, tokenManager, httpResultFactory);
        }

        public bool IsLoggedIn()
        {
            // This only asks the token manager for a current access token and makes no server
            // call.
            return _tokenManager.GetAccessToken().IsOk;
        }

        /// <summary>
        /// Signs in with the refresh token an earlier session stored; with none stored nothing is
        /// sent and no event is raised.
        /// </summary>
        public async Task<Result<LoginResult, Error>> TryLoginWithRefreshToken()
        {
            // Only the file's existence is checked here; reading it is left to the token manager.
            if (!File.Exists(_tokenManager.GetRefreshTokenFilePath()))
            {
                return new GenericError("No refresh token is stored.");
            }

            var token = await _tokenManager.GetAccessTokenAsync();
            if (!token.IsOk)
            {
                // Refresh-token logins always report the service name "Vellerel", whichever
                // provider first signed the user in.
                return await FailLogin("Vellerel", token.Error);
            }

            return await CompleteLogin("Vellerel", token.Value.AccessToken);
        }

        public Task<Result<LoginResult, Error>> LoginWithWAS(LoginWASRequest loginWASRequest)
        {
            return Login(loginWASRequest);
        }

        public Task<Result<LoginResult, Error>> LoginWithWASOAuth(LoginWASOAuthRequest loginWASOAuthRequest)
        {
            return Login(loginWASOAuthRequest);
        }

        public Task<Result<LoginResult, Error>> LoginWithSystemAccount(LoginSystemAccountRequest loginRequest)
        {
            // The flag is written onto the caller's object, so a reused request keeps the last
            // value set.
            loginRequest.ConsentCheck = false;
            return Login(loginRequest);
        }

        public Task<Result<LoginResult, Error>> LoginWithSystemAccountWithConsentCheck(LoginSystemAccountRequest loginRequest)
        {
            loginRequest.ConsentCheck = true;
            return Login(loginRequest);
        }

        /// <summary>
        /// Logout is raised first, so the other services can still use the session while they
        /// close; then the session is revoked on the server and the tokens are cleared.
        /// </summary>
        public async Task LogoutUser()
        {
            // The token is read before anything is cleared so that the LogoutEvent can carry the
            // persona id, which is empty when the token is missing or unreadable.
            var access = _tokenManager.GetAccessToken();
            var accessToken = access.IsOk ? access.Value.AccessToken : null;
            var personaId = ReadClaims(accessToken)?.PersonaID ?? string.Empty;
            await Logout.InvokeAsync(this, new LogoutEvent(personaId), CancellationToken.None);

            // The stored refresh token is preferred for revocation. If neither it nor an access
            // token exists, nothing is sent.
            var token = ReadStoredRefreshToken() ?? accessToken;
            if (!string.IsNullOrEmpty(token))
            {
                var request = _http.CreateClientRequest(HttpMethod.Post, RevokeEndpoint, new FormUrlEncodedContent(new Dictionary<string, string> { { "token", token } }));
                var revoked = await _http.ReadSuccess(request);
                // A failed revoke is only logged, and the local tokens are cleared anyway.
                if (!revoked.IsOk)
                {
                    LogHelper.Logger.Log(_logCategory, LogLevel.Warning, "Session revoke failed: " + revoked.Error.Message);
                }
            }

            _tokenManager.ClearTokens();
        }

        /// <summary>
        /// The server no longer accepts the session: the tokens are dropped and AccessRevoked is
        /// raised.
        /// </summary>
        public async Task HandleAccessRevoked()
        {
            // The tokens are cleared before the handlers run, so IsLoggedIn is already false
            // inside them.
            _tokenManager.ClearTokens();
            await AccessRevoked.InvokeAsync(this, EventArgs.Empty, CancellationToken.None);
        }

        public Task<Result<AgeGateCheckResult, Error>> AgeGateCheck(AgeGateCheckRequest ageGateCheckRequest)
        {
            return _http.ReadJson<AgeGateCheckResult>(_http.CreateClientRequest(HttpMethod.Post, AgeGateEndpoint, ServiceHttpClient.Json(ageGateCheckRequest)));
        }

        public async Task<Result<RegisterWASResponse, Error>> RegisterWAS(RegisterWASRequest registerWASRequest)
        {
            var result = await _http.ReadJson<RegisterWASResponse>(_http.CreateClientRequest(HttpMethod.Post, RegisterEndpoint, ServiceHttpClient.Json(registerWASRequest)));
            if (result.IsOk)
            {
                // A null DisplayName stays null.
                await Registration.InvokeAsync(this, new RegistrationEvent(result.Value.AccountID, result.Value.DisplayName?.ToString()), CancellationToken.None);
            }

            return result;
        }

        public Task<Result<ProfileResponse, Error>> GetProfile()
        {
            return _http.UserJson<ProfileResponse>(HttpMethod.Get, ProfileEndpoint);
        }

        public Task ShutdownService()
        {
            return Task.CompletedTask;
        }

        private async Task<Result<LoginResult, Error>> Login(ILoginRequest loginRequest)
        {
            // Each request type chooses its own endpoint and body.
            var request = _http.CreateClientRequest(HttpMethod.Post, loginRequest.GetEndpoint(), loginRequest.GetRequestContent());
            var tokens = await _http.ReadJson<TokenResponse>(request);
            if (!tokens.IsOk)
            {
                return await FailLogin(loginRequest.ServiceName, tokens.Error);
            }

            var stored = _tokenManager.SetTokenPair(tokens.Value.AccessToken, tokens.Value.RefreshToken);
            if (!stored.IsOk)
            {
                return await FailLogin(loginRequest.ServiceName, stored.Error);
            }

            return await CompleteLogin(loginRequest.ServiceName, tokens.Value.AccessToken);
        }

        private async Task<Result<LoginResult, Error>> CompleteLogin(string serviceName, string accessToken)
        {
            var loginResult = ReadClaims(accessToken);
            if (loginResult == null)
            {
                return await FailLogin(serviceName, new GenericError("The access token could not be read."));
            }

            await LoginSuccessful.InvokeAsync(this, new LoginSuccessfulEvent(serviceName, loginResult.DisplayName, loginResult.PersonaID), CancellationToken.None);
            return loginResult;
        }

        private async Task<Result<LoginResult, Error>> FailLogin(string serviceName, Error error)
        {
            // The error is both logged and passed on to LoginFailed handlers as its message text.
            LogHelper.Logger.Log(_logCategory, LogLevel.Error, $"Login with {serviceName} failed: {error.Message}");
            await LoginFailed.InvokeAsync(this, new LoginFailedEvent(serviceName, error.Message), CancellationToken.None);
            // The Error converts implicitly to a failed Result.
            return error;
        }

        /// <summary>
        /// The same claims AuthManager reads: account = issuer, persona = subject, name =
        /// "alvivik-name".
        /// </summary>
        private LoginResult ReadClaims(string accessToken)
        {
            // A null result makes CompleteLogin fail the login and gives LogoutUser an empty
            // persona id.
            if (string.IsNullOrEmpty(accessToken))
            {
                return null;
            }

            var jwt = _jwtTokenReader.ReadJwtSecurityToken(accessToken);
            if (!jwt.IsOk)
            {
                return null;
            }

            // A missing name claim leaves name null, which Convert.ToString turns into an empty
            // string.
            jwt.Value.Payload.TryGetValue("alvivik-name", out var name);
            return new LoginResult(jwt.Value.Issuer, jwt.Value.Subject, Convert.ToString(name));
        }

        private string ReadStoredRefreshToken()
        {
            var path = _tokenManager.GetRefreshTokenFilePath();
            // The file is reread on each call, and Trim drops surrounding whitespace such as a
            // trailing newline.
            return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
        }
    }
}
