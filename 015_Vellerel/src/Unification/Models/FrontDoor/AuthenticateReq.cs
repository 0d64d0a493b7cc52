/*
 * Request body with client version, token, persona id, screen name, roles, platform id and a
 * policy-accepted flag.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class AuthenticateReq
{
	public string ClientVersion;

	public string Token;

	public string PersonaId;

	public string ScreenName;

	public string[] Roles;

	public string PlatformId;

	public bool AcceptedPolicy;
}
