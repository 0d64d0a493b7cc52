/*
 * Adds the quantity of each existing, under-cap pile entry to that pile's CardsInPileQuantity,
 * producing the per-pile card counts that CardQuantitiesInPiles stands for.
 */
namespace SelbeRel.DeckValidation.Core.Passes.Card
{
	using System.Collections.Generic;
	using System.Linq;
	using SelbeRel.DeckValidation.Core.Interfaces;
	using SelbeRel.DeckValidation.Core.Models;
	using SelbeRel.DeckValidation.Core.Utilities;

	/// <summary>
	/// Tests that cards will fit in their piles by quantity, regardless of legality.
	/// </summary>
	internal class CountCardQuantityForPiles : ValidationPass<PileCardKey>
	{
		internal static readonly CountCardQuantityForPiles Instance = new CountCardQuantityForPiles();

		private CountCardQuantityForPiles()
		{
		}

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new[]
		{
			ContextType.DeckCardExists,
			ContextType.PerCardQuantityUnderMax,
		};

		public override IReadOnlyCollection<ContextType> ProvidedContext { get; } = new[]
		{
			ContextType.CardQuantitiesInPiles,
		};

		protected override IEnumerable<PileCardKey> Iterations(DeckValidationContext context)
		{
			// Entries that failed either prerequisite are left out, so a pile holding one entry
			// above the cap totals only its other entries.
			return ValidationPassLogic.PileCardIterations(context)
				.Where(key =>
					context.IsRequirementMet(ContextType.DeckCardExists, key)
					&& context.IsRequirementMet(ContextType.PerCardQuantityUnderMax, key));
		}

		protected override bool Validate(DeckValidationContext context, PileCardKey iterationKey)
		{
			var cardScopedContext = context.CardContext(iterationKey);
			var pileScopedContext = context.PileContext(iterationKey);
			// The counter grows across iterations; for example, entries of 4 and 3 in one pile add
			// 7 to it.
			pileScopedContext.CardsInPileQuantity += cardScopedContext.DeckCard.quantity;

			return true;
		}
	}
}
