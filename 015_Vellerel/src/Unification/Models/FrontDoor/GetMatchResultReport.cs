/*
 * Request body naming an event and a match id as two strings.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class GetMatchResultReport
{
	public string EventName;

	public string MatchId;
}
