/*
 * Response body carrying a single screen name string.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class ScreenNameResp
{
	public string ScreenName;
}
