/*
 * Describes a login request that builds its own HTTP body and names its endpoint.
 */
using System.Net.Http;

namespace CalriRix.Accounts.Login
{
    public interface ILoginRequest
    {
        public string UserName { get; }
        public string ServiceName { get; }

        public HttpContent GetRequestContent();
        public string GetEndpoint();
    }
}
