namespace GreClient.Rules
{
	// Game-state parts an ICardDataAdapter names; the game-state model fills them in.

	public class CastingTimeOption
	{
	}

	public class CounterData
	{
	}

	public class QualificationData
	{
		public uint AffectorId;

		public uint AbilityGrpId;

		public override string ToString() => $"qualification from {AffectorId} (ability {AbilityGrpId})";
	}

	public class AbilityWordData
	{
	}

	public class LinkedInfoText
	{
	}

	public class LinkInfoData
	{
	}
}
