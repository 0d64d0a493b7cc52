/*
 * Declares the account service contract: login by refresh token, by the WAS and WAS OAuth
 * requests, or by system account (optionally with a consent check), plus logout, age-gate check,
 * WAS registration and profile fetch. The login, check, registration and profile calls return a
 * Result pairing a success type with Error. Outcomes are also announced through async events for
 * login success or failure, registration, logout and access revocation.
 */
using CalriRix.Accounts.Events;
using CalriRix.Accounts.Models.Requests;
using CalriRix.Accounts.Models.Responses;
using CalriRix.Accounts.Profile;
using CalriRix.Errors;
using System.Threading.Tasks;

namespace CalriRix.Accounts
{
    public interface IAccountsService : ICalriRixService
    {
        Task<Result<LoginResult, Error>> TryLoginWithRefreshToken();
        Task<Result<LoginResult, Error>> LoginWithWAS(LoginWASRequest loginWASRequest);
        Task<Result<LoginResult, Error>> LoginWithWASOAuth(LoginWASOAuthRequest loginWASOAuthRequest);
        Task<Result<LoginResult, Error>> LoginWithSystemAccount(LoginSystemAccountRequest loginRequest);
        Task<Result<LoginResult, Error>> LoginWithSystemAccountWithConsentCheck(LoginSystemAccountRequest loginRequest);
        Task LogoutUser();
        Task<Result<AgeGateCheckResult, Error>> AgeGateCheck(AgeGateCheckRequest ageGateCheckRequest);
        Task<Result<RegisterWASResponse, Error>> RegisterWAS(RegisterWASRequest registerWASRequest);
        Task<Result<ProfileResponse, Error>> GetProfile();

        bool IsLoggedIn();

        event AsyncEventHandler<LoginSuccessfulEvent> LoginSuccessful;
        event AsyncEventHandler<LoginFailedEvent> LoginFailed;
        event AsyncEventHandler<RegistrationEvent> Registration;
        event AsyncEventHandler<LogoutEvent> Logout;
        event AsyncEventHandler AccessRevoked;
    }
}
