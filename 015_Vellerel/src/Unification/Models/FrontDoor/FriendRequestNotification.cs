/*
 * Notification body naming the requesting player and the target player by id.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class FriendRequestNotification
{
	public string RequestorPlayerId;

	public string TargetPlayerId;
}
