/*
 * Who takes the first turn; Random is 0, the default.
 */
namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public enum WhoPlaysFirst
	{
		Random,
		LocalPlayer,
		Opponent
	}
}
