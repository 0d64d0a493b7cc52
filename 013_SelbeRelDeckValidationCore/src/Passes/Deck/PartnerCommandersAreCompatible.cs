/*
 * Checks that a deck's two partner commanders may be paired. Iterations yields one key holding
 * both partners only when the commander info reports exactly two, so Validate runs at most once
 * per deck, and a mismatch is recorded as an error.
 */
namespace SelbeRel.DeckValidation.Core.Passes.Deck
{
	using System.Collections.Generic;
	using System.Linq;
	using Interfaces;
	using Models;

	internal class PartnerCommandersAreCompatible : ValidationPass<PartnerAbilitiesKey>
	{
		private const uint PartnerAbilityId = 395;

		private PartnerCommandersAreCompatible() { }

		internal static readonly PartnerCommandersAreCompatible Instance = new PartnerCommandersAreCompatible();

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new[]
		{
			ContextType.CommanderInfo,
		};

		public override IReadOnlyCollection<ContextType> ProvidedContext { get; } = new[]
		{
			ContextType.PartnerCommandersAreCompatible
		};

		protected override IEnumerable<PartnerAbilitiesKey> Iterations(DeckValidationContext context)
		{
			// Any partner count other than two yields no iterations, so Validate is skipped.
			if (((IReadOnlyCommanderInfo)context.CommanderInfo).PartnerCommanderCount == 2)
			{
				var partners = context.CommanderInfo.PartnerInfos;
				return new PartnerAbilitiesKey[] { new PartnerAbilitiesKey(partners[0], partners[1]) };
			}

			return Enumerable.Empty<PartnerAbilitiesKey>();
		}

		/// <summary>
		/// If either partner's base ability is PartnerAbilityId, both must have it and each one's
		/// numeric parameter must equal the other's TitleId. Otherwise the two ability Ids must
		/// simply be equal.
		/// </summary>
		protected override bool Validate(DeckValidationContext context, PartnerAbilitiesKey iterationKey)
		{
			// This pass should only run if we have 2 partner commanders (due to ContextType.CommanderInfo)
			if (iterationKey.Partner1.Item2.BaseAbilityId == PartnerAbilityId
				|| iterationKey.Partner2.Item2.BaseAbilityId == PartnerAbilityId
					? iterationKey.Partner1.Item2.BaseAbilityId != PartnerAbilityId
					  || iterationKey.Partner2.Item2.BaseAbilityId != PartnerAbilityId
					  || iterationKey.Partner1.Item2.BaseAbilityNumericParameter != iterationKey.Partner2.Item1.TitleId
					  || iterationKey.Partner2.Item2.BaseAbilityNumericParameter != iterationKey.Partner1.Item1.TitleId
					: iterationKey.Partner1.Item2.Id != iterationKey.Partner2.Item2.Id)
			{
				context.AddError(new ValidationError(
					ValidationErrorType.IncompatiblePartnerCards,
					new ValidationErrorInfo(
						abilityId: iterationKey.Partner1.Item2.Id,
						abilityId2: iterationKey.Partner2.Item2.Id)));
			}
			// Returns true even after adding an error, so the mismatch is reported only through
			// AddError.
			return true;
		}
	}
}
