/*
 * Holds API client credentials and the HTTP Basic credential built from them once, in the
 * constructor.
 */
using System.Text;

namespace CalriRix.Client
{
    public interface IClient
    {
        public string ClientID { get; }
        public string ClientSecret { get; }
        string GetBasicAuthBase64();
    }

    public class ApiClient : IClient
    {
        public string ClientID { get; private set; } = string.Empty;
        public string ClientSecret { get; private set; } = string.Empty;
        
        private readonly string _basicAuthBase64 = string.Empty;
        
        public ApiClient(string clientId, string clientSecret)
        {
            ClientID = clientId;
            ClientSecret = clientSecret;

            // The two parts are joined as "id:secret" and then Base64-encoded from UTF-8. For id
            // "a" and secret "b", "a:b" becomes "YTpi". The properties are set only here, so the
            // cached string always matches them.
            var authString = ClientID + ":" + ClientSecret;

            var authBytes = Encoding.UTF8.GetBytes(authString);
            
            _basicAuthBase64 = System.Convert.ToBase64String(authBytes);
        }

        public string GetBasicAuthBase64()
        {
            return _basicAuthBase64;
        }
    }
}
