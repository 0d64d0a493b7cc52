/*
 * Carries an authorization code with its redirect URL and code verifier, all strings.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class ExternalChatAuthGetTokenReq
{
	public string AuthCode;

	public string RedirectUrl;

	public string CodeVerifier;
}
