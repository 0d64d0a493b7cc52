/*
 * Request body that identifies an opponent only by display name.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class CancelChallengeReq
{
	public string OpponentDisplayName;
}
