/*
 * Carries the access token string that the token manager hands out.
 */
namespace CalriRix.Authentication.Results
{
    public class GetTokenResult
    {
        public string AccessToken { get; }

        public GetTokenResult(string accessToken)
        {
            AccessToken = accessToken;
        }
    }
}
