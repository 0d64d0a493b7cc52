namespace SelbeRel.DeckValidation.Core.Passes.Deck
{
	using System.Collections.Generic;
	using System.Linq;
	using Models;
	using Utilities;
	using SelbeRel.DeckValidation.Core.Interfaces;
	using SelbeRel.Enums.Deck;

	internal class DesignatedCompanionExistsInSideboard : ValidationPass<EmptyKey>
	{
		private DesignatedCompanionExistsInSideboard() { }

		internal static readonly DesignatedCompanionExistsInSideboard Instance = new DesignatedCompanionExistsInSideboard();

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new[]
		{
			ContextType.SideboardCompanions,
		};

		public override IReadOnlyCollection<ContextType> ProvidedContext { get; } = new[]
		{
			ContextType.DesignatedCompanionExistsInSideboard
		};

		/// <summary>
		/// Only sideboard cards are checked here, since SideboardCompanions is keyed per sideboard
		/// card.
		/// </summary>
		protected override IEnumerable<EmptyKey> Iterations(DeckValidationContext context)
		{
			// If any card doesn't have the key, we've failed SideboardCompanions and shouldn't run this.
			if (context.PileCardIterations().Where(key => key.Pile == DeckPile.Sideboard).Any(key =>
				    !context.IsRequirementMet(ContextType.SideboardCompanions, key, defaultIfNotRun: false)))
			{
				return Enumerable.Empty<EmptyKey>();
			}

			// Otherwise, we've passed the per-card checks so we just need to make sure the designated companions are in the sideboard.
			return EmptyKey.InstanceArray;
		}

		/// <summary>
		/// Always returns true; a missing companion is reported as an error but does not fail the
		/// pass, so dependent passes still run.
		/// </summary>
		protected override bool Validate(DeckValidationContext context, EmptyKey iterationKey)
		{
			// Check to see if there are any Designated Companions without a cooresponding sideboard card.
			foreach (var designatedCompanion in context.Deck.Companions?
				         .Where(c => context.SideboardCompanions.All(sc => c.cardId != sc.Id)) ??
			         Enumerable.Empty<Vellerel.Unification.Models.Deck.DeckCard>())
			{
				// Find and report any that are all designated as errors.
				var titleId = context.CardDataSource.TryGetPrinting(designatedCompanion.cardId, out var cardInfo)
					? cardInfo.TitleId
					: 0;
				context.AddError(new ValidationError(
					            ValidationErrorType.InvalidCompanionSideboard,
					            new ValidationErrorInfo(
						            designatedCompanion.cardId,
						            titleId, 
						            quantity: 1)));
			}

			return true;
		}
	}
}
