/*
 * Request body carrying one AhdInfo string.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class TssAhdRequest
{
	public string AhdInfo;
}
