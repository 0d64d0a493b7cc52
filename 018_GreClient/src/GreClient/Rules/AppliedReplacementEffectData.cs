/*
 * Holds the affector, affected and ability ids of an applied replacement effect, plus a damage
 * flag.
 */
namespace GreClient.Rules
{
	public struct AppliedReplacementEffectData
	{
		public uint AffectorId;

		public uint AffectedId;

		public uint AbilityId;

		public bool IsDamageReplacement;
	}
}
