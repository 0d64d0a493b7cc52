/*
 * Builds the per-printing totals in CardQuantitiesByGrpId by adding each primary card entry's
 * quantity across every pile it appears in. Basic lands are recorded once with quantity 1 instead
 * of being summed. Entries with quantity 0 create no key, so passes that walk this map see only
 * printings that are actually present.
 */
namespace SelbeRel.DeckValidation.Core.Passes.Card
{
	using System.Collections.Generic;
	using System.Linq;
	using SelbeRel.DeckValidation.Core.Interfaces;
	using SelbeRel.DeckValidation.Core.Models;
	using SelbeRel.DeckValidation.Core.Utilities;

	/// <summary>
	/// Counts the quantity of unique cards in the primary loaded printings.
	/// </summary>
	internal class CountCardQuantityByGrpId : ValidationPass<PileCardKey>
	{
		internal static readonly CountCardQuantityByGrpId Instance = new CountCardQuantityByGrpId();

		private CountCardQuantityByGrpId()
		{
		}

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new[]
		{
			ContextType.CardIsPrimaryFacet,
			ContextType.PerCardQuantityUnderMax,
		};

		public override IReadOnlyCollection<ContextType> ProvidedContext { get; } = new[]
		{
			ContextType.CardQuantitiesByGrpId,
		};

		protected override IEnumerable<PileCardKey> Iterations(DeckValidationContext context)
		{
			// These checks limit iteration to entries that are primary facets and that passed the
			// per-card cap.
			return ValidationPassLogic.PrimaryCardIterations(context)
				.Where(key =>
					context.IsRequirementMet(ContextType.CardIsPrimaryFacet, key)
					&& context.IsRequirementMet(ContextType.PerCardQuantityUnderMax, key));
		}

		protected override bool Validate(DeckValidationContext context, PileCardKey iterationKey)
		{
			var cardScopedContext = context.CardContext(iterationKey);
			var deckCard = cardScopedContext.DeckCard;
			var cardId = deckCard.cardId;
			var cardQty = deckCard.quantity;

			if (cardQty > 0)
			{
				var cardInfo = cardScopedContext.Card;
				var cardQuantitiesByGrpId = context.CardQuantitiesByGrpId;
				// A basic land keeps quantity 1 however many copies or piles it appears in; for
				// example, 20 in the main deck and 3 in the sideboard still record 1.
				if (CardDataCore.IsBasicLand(cardInfo))
				{
					if (!cardQuantitiesByGrpId.ContainsKey(cardId))
					{
						cardQuantitiesByGrpId.Add(cardId, new CardQuantity(cardInfo, 1));
					}
				}
				else if (cardQuantitiesByGrpId.TryGetValue(cardId, out var cardQuantity))
				{
					// Other printings accumulate across piles: 4 in the main deck plus 2 in the
					// sideboard stores 6.
					cardQuantitiesByGrpId[cardId] = new CardQuantity(cardInfo, cardQuantity.Quantity + cardQty);
				}
				else
				{
					cardQuantitiesByGrpId.Add(cardId, new CardQuantity(cardInfo, cardQty));
				}
			}

			return true;
		}
	}
}
