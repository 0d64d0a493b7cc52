/*
 * Reads identity claims from the current access token. Each public getter asks GetSecurityToken
 * for a parsed JwtSecurityToken. GetSecurityToken fetches the token string from the
 * IAccessTokenProvider and parses it with the IJwtTokenReader only when that string differs from
 * the one parsed last time. The string and its parsed token are kept together in
 * _cachedSecurityToken. When fetching or parsing fails, a getter logs the error under the
 * "AuthManager" category and returns null.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using CalriRix.Authentication.Results;
using CalriRix.Errors;
using CalriRix.Helpers;
using CalriRix.Logging;

namespace CalriRix.Authentication
{
    public class AuthManager : IAuthManager
    {
        private readonly IAccessTokenProvider _tokenProvider;
        private readonly IJwtTokenReader _tokenReader;
        /// <summary>
        /// The raw token string is the cache key and is compared by value on every call, so a new
        /// token from the provider forces a reparse. It is null until the first successful parse
        /// and is left unchanged when a later parse fails.
        /// </summary>
        private KeyValuePair<string, JwtSecurityToken>? _cachedSecurityToken;
        
        private readonly string _logCategory = "AuthManager";

        public AuthManager(IAccessTokenProvider tokenProvider, IJwtTokenReader tokenReader)
        {
            _tokenProvider = tokenProvider;
            _tokenReader = tokenReader;
        }
        
        /// <summary>
        /// May return null if there is no access token.
        /// </summary>
        public string? GetAccountId()
        {
            var getJwtResult = GetSecurityToken();

            if (getJwtResult.IsOk)
            {
                var issuer = getJwtResult.Value.Issuer;

                // Only an issuer without "http" in any letter case is returned as the account id;
                // an issuer that contains it leads to null.
                if (!issuer.Contains("http", StringComparison.OrdinalIgnoreCase))
                {
                    return issuer;
                }
            }
            
            LogHelper.Logger.Log(_logCategory, LogLevel.Error, getJwtResult.Error.Message ?? "");
            return null;
        }

        public string? GetDisplayName()
        {
            var getJwtResult = GetSecurityToken();

            if (getJwtResult.IsOk)
            {
                // The bool from TryGetValue is ignored. When the claim is absent, raw stays null
                // and Convert.ToString returns an empty string, so a token without "alvivik-name"
                // yields "" rather than null.
                getJwtResult.Value.Payload.TryGetValue("alvivik-name", out var raw);
                return Convert.ToString(raw);
            }
            
            LogHelper.Logger.Log(_logCategory, LogLevel.Error, getJwtResult.Error.Message ?? "");
            return null;
        }

        public string? GetPersonaId()
        {
            var getJwtResult = GetSecurityToken();
            if (getJwtResult.IsOk)
            {
                // Subject is read from the token's "sub" claim.
                return getJwtResult.Value.Subject;
            }

            LogHelper.Logger.Log(_logCategory, LogLevel.Error, getJwtResult.Error.Message ?? "");
            return null;
        }

        public string? GetDomainId()
        {
            var getJwtResult = GetSecurityToken();

            if (getJwtResult.IsOk)
            {
                // As with the display name, a token without "alvivik-domn" yields an empty string.
                getJwtResult.Value.Payload.TryGetValue("alvivik-domn", out var raw);
                return Convert.ToString(raw);
            }
        
            LogHelper.Logger.Log(_logCategory, LogLevel.Error, getJwtResult.Error.Message ?? "");
            return null;
        }

        public string? GetGameId()
        {
            var getJwtResult = GetSecurityToken();
            
            if (getJwtResult.IsOk)
            {
                // A token without "alvivik-game" likewise yields an empty string.
                getJwtResult.Value.Payload.TryGetValue("alvivik-game", out var raw);
                return Convert.ToString(raw);
            }
            
            LogHelper.Logger.Log(_logCategory, LogLevel.Error, getJwtResult.Error.Message ?? "");
            return null;
        }

        private Result<JwtSecurityToken, Error> GetSecurityToken()
        {
            // The token is fetched on every call, so the cache is checked against whatever the
            // provider returns now.
            var tokenResult = _tokenProvider.GetAccessToken();

            if (!tokenResult.IsOk)
            {
                return tokenResult.Error;
            }

            var tokenString = tokenResult.Value.AccessToken;

            // If we have it cached already, let's just ditch out
            if (_cachedSecurityToken.HasValue && tokenString == _cachedSecurityToken.Value.Key)
            {
                return _cachedSecurityToken.Value.Value;
            }

            // Validation and parsing run only on a cache miss, and a failure here returns the
            // reader's error without touching the cache.
            var tokenReadResult = _tokenReader.ReadJwtSecurityToken(tokenString);

            if (!tokenReadResult.IsOk)
            {
                return tokenReadResult.Error;
            }

            _cachedSecurityToken = new KeyValuePair<string, JwtSecurityToken>(tokenString, tokenReadResult.Value);

            return tokenReadResult.Value;
        }
    }
}
