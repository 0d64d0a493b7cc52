/*
 * Lists match-door progress states; the ConnectedToMatchDoor_ prefix groups the steps between
 * connecting and Playing.
 */
namespace GreClient.Network
{
	public enum MatchDoorConnectionState
	{
		None,
		Disconnected,
		ConnectedToMatchDoor,
		ConnectedToMatchDoor_CreatingMatch,
		ConnectedToMatchDoor_MatchCreated,
		ConnectedToMatchDoor_ConnectingToGRE,
		ConnectedToMatchDoor_ConnectedToGRE_Waiting,
		Playing,
		MatchCompleted
	}
}
