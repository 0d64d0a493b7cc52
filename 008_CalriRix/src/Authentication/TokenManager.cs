/*
 * Keeps the access token only in memory, and the refresh token both in memory and in a file that
 * is read once at construction. A plain lock guards the two token fields. A separate semaphore
 * lets only one renewal run at a time. SetTokenRefresher must be called before any renewal can
 * succeed.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using CalriRix.Authentication.Errors;
using CalriRix.Authentication.Results;
using CalriRix.Config;
using CalriRix.Helpers;
using CalriRix.Logging;

namespace CalriRix.Authentication
{
    /// <summary>
    /// Holds the access and refresh token pair. The refresh token is kept on disk at
    /// Paths.GetRefreshTokenDataPath, so a later session can sign in again with it; an expired or
    /// missing access token is renewed through the token refresher on the async path.
    /// </summary>
    public class TokenManager : ITokenManager, IDisposable
    {
        private readonly string _logCategory = "TokenManager";
        private readonly IBaseConfiguration _config;
        private readonly IJwtTokenReader _tokenReader;
        /// <summary>
        /// Unlike the lock, this can be awaited, so it spans the network refresh while _lock covers
        /// only short field reads and writes.
        /// </summary>
        private readonly SemaphoreSlim _refreshGate = new SemaphoreSlim(1, 1);
        private readonly object _lock = new object();
        private ITokenRefresher _tokenRefresher;
        private string _accessToken;
        private string _refreshToken;

        public TokenManager(IBaseConfiguration config, IJwtTokenReader tokenReader)
        {
            _config = config;
            _tokenReader = tokenReader;
            // A new session starts with only the stored refresh token. The access token stays null
            // until SetTokenPair or a refresh fills it.
            _refreshToken = ReadStoredRefreshToken();
        }

        public string GetRefreshTokenFilePath()
        {
            return Paths.GetRefreshTokenDataPath(_config);
        }

        public void SetTokenRefresher(ITokenRefresher tokenRefresher)
        {
            _tokenRefresher = tokenRefresher;
        }

        public Result<GetTokenResult, TokenError> GetAccessToken()
        {
            string token;
            lock (_lock)
            {
                token = _accessToken;
            }

            if (string.IsNullOrEmpty(token))
            {
                return new TokenError("No access token is held.");
            }

            var read = _tokenReader.ReadJwtSecurityToken(token);
            if (!read.IsOk)
            {
                return new TokenError(read.Error.Message);
            }

            // A token without "exp" has ValidTo at DateTime.MinValue and never expires here.
            if (read.Value.ValidTo != DateTime.MinValue && read.Value.ValidTo <= DateTime.UtcNow)
            {
                // The check uses UTC now, and a ValidTo equal to the current instant already
                // counts as expired.
                return new TokenError("The access token has expired.");
            }

            return new GetTokenResult(token);
        }

        public async Task<Result<GetTokenResult, TokenError>> GetAccessTokenAsync()
        {
            var current = GetAccessToken();
            if (current.IsOk)
            {
                return current;
            }

            // One refresh at a time; callers that waited find the new token already in place.
            await _refreshGate.WaitAsync();
            try
            {
                // Without this second check, each caller that queued would send its own refresh
                // and overwrite the pair stored by the one before.
                current = GetAccessToken();
                if (current.IsOk)
                {
                    return current;
                }

                string refreshToken;
                lock (_lock)
                {
                    refreshToken = _refreshToken;
                }

                if (string.IsNullOrEmpty(refreshToken))
                {
                    return new TokenError("No refresh token is held.");
                }

                if (_tokenRefresher == null)
                {
                    return new TokenError("No token refresher is set.");
                }

                // The network call runs while the semaphore is held, so other callers that need a
                // renewal wait until it finishes.
                var refreshed = await _tokenRefresher.RefreshTokenAsync(refreshToken);
                if (!refreshed.IsOk)
                {
                    return refreshed.Error;
                }

                // The new pair replaces both tokens and rewrites the file. If the refresh returns
                // an empty refresh token, SetTokenPair reports an error and nothing is replaced.
                var stored = SetTokenPair(refreshed.Value.AccessToken, refreshed.Value.RefreshToken);
                if (!stored.IsOk)
                {
                    return stored.Error;
                }

                // Reads back through GetAccessToken, so a freshly issued token that is unreadable
                // or already expired still comes back as an error.
                return GetAccessToken();
            }
            finally
            {
                // Released in finally, so an exception from the refresher does not leave later
                // callers waiting forever.
                _refreshGate.Release();
            }
        }

        public Result<Success, TokenError> SetTokenPair(string accessToken, string refreshToken)
        {
            // The access token is checked before anything changes, so a rejected pair leaves the
            // previous tokens in place.
            var validation = _tokenReader.ValidateTokenString(accessToken);
            if (!validation.IsOk)
            {
                return validation.Error;
            }

            if (string.IsNullOrEmpty(refreshToken))
            {
                return new TokenError("Cannot set refresh token to empty string");
            }

            lock (_lock)
            {
                _accessToken = accessToken;
                _refreshToken = refreshToken;
            }

            // Written outside the lock. A failed write is only logged, and the pair in memory
            // still serves this session.
            StoreRefreshToken(refreshToken);
            return Success.Default;
        }

        public void ClearTokens()
        {
            lock (_lock)
            {
                _accessToken = null;
                _refreshToken = null;
            }

            try
            {
                // Memory is cleared before the delete, so a failed delete, which is only logged,
                // still leaves no token held in this process.
                File.Delete(GetRefreshTokenFilePath());
            }
            catch (Exception e)
            {
                LogHelper.Logger.Log(_logCategory, LogLevel.Error, $"Unable to delete the stored refresh token. Reason: {e.Message}");
            }
        }

        private string ReadStoredRefreshToken()
        {
            var path = GetRefreshTokenFilePath();
            try
            {
                // Surrounding whitespace such as a trailing newline is trimmed. A missing file or
                // a read failure gives null, and an empty file gives an empty string;
                // GetAccessTokenAsync treats both as no refresh token.
                return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
            }
            catch (Exception e)
            {
                LogHelper.Logger.Log(_logCategory, LogLevel.Error, $"Unable to read the stored refresh token. Reason: {e.Message}");
                return null;
            }
        }

        private void StoreRefreshToken(string refreshToken)
        {
            try
            {
                // CreateDirectory does nothing if the folder already exists.
                Directory.CreateDirectory(_config.PersistentDataPath);
                File.WriteAllText(GetRefreshTokenFilePath(), refreshToken);
            }
            catch (Exception e)
            {
                LogHelper.Logger.Log(_logCategory, LogLevel.Error, $"Unable to store the refresh token. Reason: {e.Message}");
            }
        }

        public void Dispose()
        {
            _refreshGate.Dispose();
        }
    }
}
