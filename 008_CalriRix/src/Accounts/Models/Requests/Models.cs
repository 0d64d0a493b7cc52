/*
 * Enumerates identity types and the two login grant types, password and authorization_code.
 */
namespace CalriRix.Accounts.Models.Requests
{
    public enum IdentityType
    {
        Apple,
        AppleId,
        Google,
        Vellerel,
        VellerelOAuth
    }

    public enum LoginGrantType
    {
        password,
        authorization_code // for OAuth sign in
    }
}
