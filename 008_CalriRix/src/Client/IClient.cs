/*
 * Exposes a client ID and secret and a Base64 basic-auth string.
 */
namespace CalriRix.Client
{
    public interface IClient
    {
        string ClientID { get; }
        string ClientSecret { get; }
        string GetBasicAuthBase64();
    }
}
