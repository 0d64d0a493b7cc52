/*
 * Builds the browser sign-in address once, at construction. Later it checks the URL the browser
 * returned to before trading that URL's code for a session. The per-instance state value is placed
 * in the request address and must come back unchanged, so Open and PerformLogin must use the same
 * instance.
 */
using System;
using System.Threading.Tasks;
using CalriRix.Accounts.Models.Requests;
using CalriRix.Config;
using CalriRix.Errors;

namespace CalriRix.Accounts.OAuth
{
    /// <summary>
    /// Browser sign-in: Open shows the account system's page, which sends the browser back to
    /// RedirectUri with a code; PerformLogin trades that code for a session. The state value ties the
    /// answer to this request.
    /// </summary>
    public class OAuthProvider : IOAuthProvider
    {
        private readonly IAccountsService _accountsService;
        /// <summary>
        /// A fresh random value for each provider, written as 32 hex digits with no dashes because
        /// of the "N" format.
        /// </summary>
        private readonly string _state = Guid.NewGuid().ToString("N");

        public Uri RequestUri { get; }
        public string RedirectUri { get; }

        public OAuthProvider(IAccountsService accountsService, IBaseConfiguration config, OAuthProviderType providerType, string redirectUri)
        {
            _accountsService = accountsService;
            RedirectUri = redirectUri;

            // Only the two _DEVELOPMENT types use the fixed development base address. The
            // registration types open the register page and all others the authorize page.
            var development = providerType == OAuthProviderType.VellerelLogin_DEVELOPMENT || providerType == OAuthProviderType.VellerelRegistration_DEVELOPMENT;
            var registration = providerType == OAuthProviderType.VellerelRegistration || providerType == OAuthProviderType.VellerelRegistration_DEVELOPMENT;
            var baseUrl = development ? Configuration.DevBaseUrl : config.BaseUrl;
            // The client ID and redirect URI are escaped, because characters such as ':' and '/'
            // in the redirect URI would otherwise break the query.
            RequestUri = new Uri($"{baseUrl}/auth/oauth/{(registration ? "register" : "authorize")}?response_type=code"
                + $"&client_id={Uri.EscapeDataString(config.Client.ClientID)}&redirect_uri={Uri.EscapeDataString(redirectUri)}&state={_state}");
        }

        public void Open(IOpenBrowserAction browser)
        {
            browser.LaunchBrowser(RequestUri.ToString());
        }

        public async Task<Result<LoginResult, Error>> PerformLogin(string responseUrl)
        {
            // The comparison is ordinal and case-sensitive, so a URL that differs from RedirectUri
            // only in letter case is refused.
            if (responseUrl == null || !responseUrl.StartsWith(RedirectUri, StringComparison.Ordinal))
            {
                return new ValidationError(nameof(responseUrl), "The URL does not start with the redirect URI.");
            }

            var query = System.Web.HttpUtility.ParseQueryString(new Uri(responseUrl).Query);
            if (query["state"] != _state)
            {
                return new ValidationError("state", "The answer does not belong to this sign-in.");
            }

            // Checked after the state, so an answer that belongs to another sign-in is reported as
            // such before any refusal it carries.
            if (!string.IsNullOrEmpty(query["error"]))
            {
                return new GenericError("Sign-in refused: " + query["error"]);
            }

            if (string.IsNullOrEmpty(query["code"]))
            {
                return new ValidationError("code", "The answer carries no code.");
            }

            return await _accountsService.LoginWithWASOAuth(new LoginWASOAuthRequest(query["code"], RedirectUri));
        }
    }
}
