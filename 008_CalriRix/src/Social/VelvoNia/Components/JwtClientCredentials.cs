/*
 * Supplies MQTT credentials: a fixed user name joined from the two ids, and a password fetched
 * from the token provider each time the client asks for it.
 */
using CalriRix.Authentication;
using MQTTnet;
using MQTTnet.Client;
using System.Text;
using System;
using System.Security.Authentication;
using System.Threading.Tasks;

namespace CalriRix.Social.VelvoNia.Components
{
  public class JwtClientCredentials : IMqttClientCredentialsProvider
  {
    private string _username;
    private IAccessTokenProvider _tokenProvider;
    public JwtClientCredentials(string domainId, string accountId, IAccessTokenProvider tokenProvider)
    {
      // Example: domain "d1" and account "a7" give "d1:a7".
      _username = $"{domainId}:{accountId}";
      _tokenProvider = tokenProvider;
    }

    public string GetUserName(MqttClientOptions clientOptions)
    {
      return _username;
    }

    public byte[] GetPassword(MqttClientOptions clientOptions)
    {
      // Blocks until the asynchronous token fetch finishes, because this password method is
      // synchronous.
      var tokenResultTask = Task.Run<Result<Authentication.Results.GetTokenResult, Authentication.Errors.TokenError>>(async () => await _tokenProvider.GetAccessTokenAsync());
      tokenResultTask.Wait();

      var tokenResult = tokenResultTask.Result;

      // A failed fetch yields an empty password instead of throwing.
      if (!tokenResult.IsOk)
        return new byte[0];

      return Encoding.UTF8.GetBytes(tokenResult.Value.AccessToken);
    }
  }
}
