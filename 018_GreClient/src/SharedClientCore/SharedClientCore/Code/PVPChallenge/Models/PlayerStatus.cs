/*
 * Lists player readiness states in a challenge; None is zero, the default.
 */
namespace SharedClientCore.SharedClientCore.Code.PVPChallenge.Models
{
	public enum PlayerStatus
	{
		None,
		NotReady,
		Ready,
		InGame,
		Disconnected
	}
}
