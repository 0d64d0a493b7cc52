/*
 * Combinable bit flags; for example ColorChallengeComplete | PVPLocked | EventsLocked gives 1+4+16
 * = 21.
 */
namespace Alvivik.Mtga.Network.ServiceWrappers
{
	[System.Flags]
	public enum EClient_HiddenNPEStates
	{
		ColorChallengeComplete = 1,
		ColorChallengeIncomplete = 2,
		PVPLocked = 4,
		PVPUnlocked = 8,
		EventsLocked = 0x10,
		EventsUnlocked = 0x20
	}
}
