/*
 * Ways direct challenge settings can disagree; Unknown (0) is the default.
 */
namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public enum EDirectChallengeMismatch
	{
		Unknown,
		VariantMismatch,
		ModeMismatch,
		BestOf3Mismatch,
		PlayFirstMismatch
	}
}
