/*
 * Contract for login state, social identity and client credentials.
 */
namespace Vellerel.Mtga.Platforms
{
	public interface ILoginContext
	{
		bool IsLoggedIn { get; }
		string SocialToken { get; }
		string SocialType { get; }
		string SocialId { get; }
		string ClientID { get; set; }
		string ClientSecret { get; set; }
	}
}
