/*
 * Lists challenge lifecycle states; None is zero, so an unset status reads as None.
 */
namespace SharedClientCore.SharedClientCore.Code.PVPChallenge.Models
{
	public enum ChallengeStatus
	{
		None,
		Setup,
		Starting,
		WaitingForMatch,
		InGame,
		Removed
	}
}
