/*
 * Lists invite states: None at zero, then Sent, Accepted, Rejected and Cancelled.
 */
namespace SharedClientCore.SharedClientCore.Code.PVPChallenge.Models
{
	public enum InviteStatus
	{
		None,
		Sent,
		Accepted,
		Rejected,
		Cancelled
	}
}
