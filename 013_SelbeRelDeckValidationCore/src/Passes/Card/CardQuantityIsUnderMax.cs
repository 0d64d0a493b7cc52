/*
 * Checks each existing deck card entry against a fixed per-entry cap of 250 copies and records a
 * PerCardMax error for any entry above it. One shared instance is exposed. The pass needs
 * DeckCardExists and supplies PerCardQuantityUnderMax, which the counting passes check per key
 * before they use a card.
 */
namespace SelbeRel.DeckValidation.Core.Passes.Card
{
	using System.Collections.Generic;
	using System.Linq;
	using SelbeRel.DeckValidation.Core.Interfaces;
	using SelbeRel.DeckValidation.Core.Models;
	using SelbeRel.DeckValidation.Core.Utilities;
	using SelbeRel.Enums.Format;

	/// <summary>
	/// Tests that card quantities don't exceed the max.
	/// </summary>
	internal class CardQuantityIsUnderMax : ValidationPass<PileCardKey>
	{
		internal static readonly CardQuantityIsUnderMax Instance = new CardQuantityIsUnderMax();

		private CardQuantityIsUnderMax()
		{
		}

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new[]
		{
			ContextType.DeckCardExists,
		};

		public override IReadOnlyCollection<ContextType> ProvidedContext { get; } = new[]
		{
			ContextType.PerCardQuantityUnderMax,
		};

		protected override IEnumerable<PileCardKey> Iterations(DeckValidationContext context)
		{
			// Only pile entries whose DeckCardExists requirement was met are visited, so entries
			// that failed that check are never examined here.
			return ValidationPassLogic.PileCardIterations(context)
				.Where(key => context.IsRequirementMet(ContextType.DeckCardExists, key));
		}

		protected override bool Validate(DeckValidationContext context, PileCardKey iterationKey)
		{
			var deckCard = context.CardContext(iterationKey).DeckCard;
			const uint cardMax = 250;
			// A quantity of exactly 250 passes; 251 yields an error with quantity 1.
			if (deckCard.quantity > cardMax)
			{
				// The error reports the excess over the cap. The uint subtraction cannot wrap,
				// because it runs only when the quantity is above 250.
				context.AddError(new ValidationError(
					ValidationErrorType.PerCardMax,
					new ValidationErrorInfo(
						cardId: deckCard.cardId,
						quantity: deckCard.quantity - cardMax,
						maxQuantity: cardMax)));
				return false;
			}

			return true;
		}
	}
}
