/*
 * Defines OAuth provider kinds (login and registration, each with a development variant) and a
 * provider that exposes request and redirect URIs and turns a response URL into a login Result. A
 * separate action launches a browser.
 */
using CalriRix.Errors;
using System;
using System.Threading.Tasks;

namespace CalriRix.Accounts.OAuth
{
    public enum OAuthProviderType
    {
        VellerelLogin,
        VellerelRegistration,
        VellerelLogin_DEVELOPMENT,
        VellerelRegistration_DEVELOPMENT
    }

    public interface IOAuthProvider
    {
        Uri RequestUri { get; }
        string RedirectUri { get; }
        Task<Result<LoginResult, Error>> PerformLogin(string responseUrl);
    }

    public interface IOpenBrowserAction
    {
        void LaunchBrowser(string url);
    }
}
