/*
 * Request body carrying one integer wait time, named as milliseconds.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class ScalingPassThroughReq
{
	public int TimeToWaitMS;
}
