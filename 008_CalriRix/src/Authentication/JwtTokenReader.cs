/*
 * Turns an access token string into a JwtSecurityToken and returns failures as errors instead of
 * throwing. ReadJwtSecurityToken first runs ValidateTokenString, which rejects a null or empty
 * string, a string at or over the handler's MaximumTokenSizeInBytes, and a string that
 * CanReadToken does not accept. Only then does it parse with the single handler this instance
 * holds. TokenRefreshResult is a plain pair of access and refresh token strings.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using CalriRix.Authentication.Errors;
using CalriRix.Authentication.Results;
using CalriRix.Errors;

namespace CalriRix.Authentication
{
    public class TokenRefreshResult
    {
        public readonly string AccessToken;
        public readonly string RefreshToken;

        public TokenRefreshResult(string accessToken, string refreshToken)
        {
            AccessToken = accessToken;
            RefreshToken = refreshToken;
        }
    }

    public class JwtTokenReader : IJwtTokenReader
    {
        private readonly JwtSecurityTokenHandler _jwtTokenHandler = new JwtSecurityTokenHandler();
        
        private const string ErrSetTokenToEmpty = "Cannot set token to empty string";
        private const string ErrTokenLengthTooLong = "The provided token exceeds the maximum allowed length";
        private const string ErrCannotReadToken = "Cannot read string to valid JWT";
        
        public Result<JwtSecurityToken, Error> ReadJwtSecurityToken(string tokenString)
        {
            var validateResult = ValidateTokenString(tokenString);

            if (!validateResult.IsOk)
            {
                return validateResult.Error;
            }
            
            try
            {
                return _jwtTokenHandler.ReadJwtToken(tokenString);
            }
            catch(Exception e)
            {
                return new GenericError($"An error occurred while trying to parse a Jwt security token that was expected to be valid.  Reason: {e}");
            }
        }
 
        public Result<Success, TokenError> ValidateTokenString(string tokenString)
        {
            if (string.IsNullOrEmpty(tokenString))
            {
                return new TokenError(ErrSetTokenToEmpty);
            }
            
            // The character count is compared with a byte limit, and a length exactly equal to the
            // limit is already rejected.
            if (tokenString.Length >= _jwtTokenHandler.MaximumTokenSizeInBytes)
            {
                return new TokenError(ErrTokenLengthTooLong);
            }

            if (!_jwtTokenHandler.CanReadToken(tokenString))
            {
                return new TokenError(ErrCannotReadToken);
            }
            
            return Success.Default;
        }
    }
}
