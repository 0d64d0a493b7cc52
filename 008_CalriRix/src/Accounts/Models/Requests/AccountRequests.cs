/*
 * Request bodies for the account system. The three sign-in requests share one interface. Each
 * names a service and an endpoint relative to the client's base address, and builds a form-encoded
 * body whose grant or identity fields tell the account system how to check the caller. The
 * age-gate and registration requests are plain objects serialized to JSON, with the birth date
 * already turned into text.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using CalriRix.Accounts.Login;
using Newtonsoft.Json;

namespace CalriRix.Accounts.Models.Requests
{
    /// <summary>
    /// Sign-in with the account's e-mail (or user name) and password: the OAuth 2 password grant.
    /// </summary>
    public class LoginWASRequest : ILoginRequest
    {
        public string UserName { get; }
        public string Password { get; }
        /// <summary>
        /// Fixed for password sign-in, while the system-account request picks its name from the
        /// identity type.
        /// </summary>
        public string ServiceName => "Vellerel";

        public LoginWASRequest(string userName, string password)
        {
            UserName = userName;
            Password = password;
        }

        public HttpContent GetRequestContent()
        {
            // The body is form-encoded, as an OAuth 2 token endpoint expects. The grant type is
            // the enum member's name, so renaming that member changes what is sent.
            return new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "grant_type", LoginGrantType.password.ToString() },
                { "username", UserName },
                { "password", Password }
            });
        }

        public string GetEndpoint() => "auth/oauth/token";
    }

    /// <summary>
    /// Sign-in with the code a browser sign-in returned to the redirect URI: the OAuth 2
    /// authorization code grant.
    /// </summary>
    public class LoginWASOAuthRequest : ILoginRequest
    {
        public string Code { get; }
        public string RedirectUri { get; }
        /// <summary>
        /// A code sign-in carries no user name, so this is always empty.
        /// </summary>
        public string UserName => string.Empty;
        public string ServiceName => "Vellerel";

        public LoginWASOAuthRequest(string code, string redirectUri)
        {
            Code = code;
            RedirectUri = redirectUri;
        }

        public HttpContent GetRequestContent()
        {
            // OAuth 2 requires the redirect_uri sent here to match the one used when the code was
            // requested. OAuthProvider passes its own RedirectUri for that reason.
            return new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "grant_type", LoginGrantType.authorization_code.ToString() },
                { "code", Code },
                { "redirect_uri", RedirectUri }
            });
        }

        public string GetEndpoint() => "auth/oauth/token";
    }

    /// <summary>
    /// Sign-in with another identity system's token (Apple, Google, ...), which the account system
    /// verifies and maps to its own account.
    /// </summary>
    public class LoginSystemAccountRequest : ILoginRequest
    {
        public IdentityType IdentityType { get; }
        public string IdentityToken { get; }
        public string UserName { get; }
        /// <summary>
        /// Settable after construction and sent as the text "true" or "false". It stays false
        /// unless a caller sets it before GetRequestContent runs.
        /// </summary>
        public bool ConsentCheck { get; set; }

        /// <summary>
        /// Two identity types share one service name and a third has its own. Every other type
        /// falls back to the name the password sign-ins use.
        /// </summary>
        public string ServiceName => IdentityType switch
        {
            IdentityType.Apple or IdentityType.AppleId => "Apple",
            IdentityType.Google => "Google",
            _ => "Vellerel"
        };

        public LoginSystemAccountRequest(IdentityType identityType, string identityToken, string userName = "")
        {
            IdentityType = identityType;
            IdentityToken = identityToken;
            UserName = userName;
        }

        public HttpContent GetRequestContent()
        {
            // The identity type is sent by its enum member name. UserName is not part of the body.
            return new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "identity_type", IdentityType.ToString() },
                { "identity_token", IdentityToken },
                { "consent_check", ConsentCheck ? "true" : "false" }
            });
        }

        public string GetEndpoint() => "auth/system/token";
    }

    public class AgeGateCheckRequest
    {
        [JsonProperty(PropertyName = "dateOfBirth")]
        public string DateOfBirth { get; }

        [JsonProperty(PropertyName = "country")]
        public string Country { get; }

        public AgeGateCheckRequest(DateTime dateOfBirth, string country)
        {
            // The date of birth is sent as year-month-day text with zero-padded month and day, and
            // its time of day is dropped.
            DateOfBirth = dateOfBirth.ToString("yyyy-MM-dd");
            Country = country;
        }
    }

    public class RegisterWASRequest
    {
        [JsonProperty(PropertyName = "email")]
        public Email Email { get; }

        [JsonProperty(PropertyName = "password")]
        public string Password { get; }

        [JsonProperty(PropertyName = "displayName")]
        public DisplayName DisplayName { get; }

        [JsonProperty(PropertyName = "dateOfBirth")]
        public string DateOfBirth { get; }

        [JsonProperty(PropertyName = "country")]
        public string Country { get; }

        [JsonProperty(PropertyName = "acceptedTerms")]
        public bool AcceptedTerms { get; }

        /// <summary>
        /// Email and DisplayName go through their own converter, so the JSON holds bare strings for
        /// them rather than nested objects.
        /// </summary>
        public RegisterWASRequest(Email email, string password, DisplayName displayName, DateTime dateOfBirth, string country, bool acceptedTerms)
        {
            Email = email;
            Password = password;
            DisplayName = displayName;
            DateOfBirth = dateOfBirth.ToString("yyyy-MM-dd");
            Country = country;
            AcceptedTerms = acceptedTerms;
        }
    }
}
