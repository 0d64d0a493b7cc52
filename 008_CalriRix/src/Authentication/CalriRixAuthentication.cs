/*
 * Splits authentication into small contracts: reading account, persona, domain and game
 * identifiers; getting access tokens synchronously or asynchronously; login and logout async
 * events; refreshing from a refresh token with optional cancellation; and reading or validating
 * JWT strings. ITokenManager adds several operations to the token provider: clearing tokens,
 * setting an access/refresh pair, exposing a refresh-token file path and taking an
 * ITokenRefresher.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Threading;
using System.Threading.Tasks;
using CalriRix.Authentication.Errors;
using CalriRix.Authentication.Results;
using CalriRix.Errors;

namespace CalriRix.Authentication
{
    public interface IAuthManager
    {
        string GetAccountId();
        string GetDisplayName();
        string GetPersonaId();
        string GetDomainId();
        string GetGameId();
    }

    public interface IAccessTokenProvider
    {
        Result<GetTokenResult, TokenError> GetAccessToken();
        Task<Result<GetTokenResult, TokenError>> GetAccessTokenAsync();
    }

    public interface ILoginChangedNotifier
    {
        event AsyncEventHandler UserLoggedIn;
        event AsyncEventHandler UserLoggedOut;
    }

    public interface ITokenRefresher
    {
        Task<Result<TokenRefreshResult, TokenError>> RefreshTokenAsync(string refreshToken, CancellationToken cancelToken = default);
    }

    public interface ITokenManager : IAccessTokenProvider
    {
        string GetRefreshTokenFilePath();
        void ClearTokens();
        void SetTokenRefresher(ITokenRefresher tokenRefresher);
        Result<Success, TokenError> SetTokenPair(string accessToken, string refreshToken);
    }

    public interface IJwtTokenReader
    {
        Result<JwtSecurityToken, Error> ReadJwtSecurityToken(string tokenString);
        Result<Success, TokenError> ValidateTokenString(string tokenString);
    }
}
