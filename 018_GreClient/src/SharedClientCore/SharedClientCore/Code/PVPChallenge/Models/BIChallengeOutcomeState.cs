/*
 * Lists challenge outcomes; Accepted is the zero default.
 */
namespace SharedClientCore.SharedClientCore.Code.PVPChallenge.Models
{
	public enum BIChallengeOutcomeState
	{
		Accepted,
		Canceled,
		Declined
	}
}
