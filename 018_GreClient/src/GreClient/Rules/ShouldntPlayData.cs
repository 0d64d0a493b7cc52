/*
 * Records why an action should not be played: affector and ability ids plus a list of reasons, so
 * one action can carry several.
 */
using System.Collections.Generic;

namespace GreClient.Rules
{
	public struct ShouldntPlayData
	{
		public enum ReasonType
		{
			Undefined,
			Legendary,
			UnpayableCost,
			AdaptHasCounters,
			WouldSacrificeSource,
			EntersTapped,
			StartingPlayer,
			WouldReturnSource,
			RedundantActivation,
			ConsequentialConditionNotMet,
			Champion,
			NoOpponentToChoose
		}

		public uint AffectorId;

		public uint AbilityId;

		/// <summary>
		/// A default instance of the struct leaves this list null.
		/// </summary>
		public IReadOnlyList<ReasonType> Reasons;
	}
}
