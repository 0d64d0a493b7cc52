/*
 * Same three strings as ExternalChatAuthGetTokenReq: authorization code, redirect URL, code
 * verifier.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class ExternalChatMergeReq
{
	public string AuthCode;

	public string RedirectUrl;

	public string CodeVerifier;
}
