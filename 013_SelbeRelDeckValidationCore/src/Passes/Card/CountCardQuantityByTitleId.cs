/*
 * Totals primary card quantities by title, both for the whole deck and per pile, so different
 * printings of one title count together. Each pile gets its own dictionary in
 * CardQuantitiesByPileByTitleId the first time it is visited, even for an entry with quantity 0.
 * Basic lands are entered as quantity 1 per pile and in the overall total. Other titles are summed
 * through UpdateOrAddTitleQuantity.
 */
namespace SelbeRel.DeckValidation.Core.Passes.Card
{
	using System.Collections.Generic;
	using System.Linq;
	using SelbeRel.Content.Loading.Grpd.Models;
	using SelbeRel.DeckValidation.Core.Interfaces;
	using SelbeRel.DeckValidation.Core.Models;
	using SelbeRel.DeckValidation.Core.Utilities;

	/// <summary>
	/// Counts the quantity of unique cards in the primary loaded printings.
	/// </summary>
	internal class CountCardQuantityByTitleId : ValidationPass<PileCardKey>
	{
		internal static readonly CountCardQuantityByTitleId Instance = new CountCardQuantityByTitleId();

		private CountCardQuantityByTitleId()
		{
		}

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new[]
		{
			ContextType.CardIsPrimaryFacet,
			ContextType.PerCardQuantityUnderMax,
		};

		public override IReadOnlyCollection<ContextType> ProvidedContext { get; } = new[]
		{
			ContextType.CardQuantitiesByTitleId,
		};

		protected override IEnumerable<PileCardKey> Iterations(DeckValidationContext context)
		{
			return ValidationPassLogic.PrimaryCardIterations(context)
				.Where(key =>
					context.IsRequirementMet(ContextType.CardIsPrimaryFacet, key)
					&& context.IsRequirementMet(ContextType.PerCardQuantityUnderMax, key));
		}

		protected override bool Validate(DeckValidationContext context, PileCardKey iterationKey)
		{
			var cardScopedContext = context.CardContext(iterationKey);
			var quantity = cardScopedContext.DeckCard.quantity;
			var card = cardScopedContext.Card;
			var cardTitleQuantitiesAll = context.CardQuantitiesByTitleId;

			// The pile dictionary is created on first use, so a pile shows up in the map as soon
			// as any of its entries is visited.
			if (!context.CardQuantitiesByPileByTitleId.TryGetValue(iterationKey.Pile, out var cardTitleQuantitiesInPile))
			{
				context.CardQuantitiesByPileByTitleId[iterationKey.Pile] = new Dictionary<uint, TitleValidationInfo>();
				cardTitleQuantitiesInPile = context.CardQuantitiesByPileByTitleId[iterationKey.Pile];
			}

			if (quantity > 0)
			{
				if (CardDataCore.IsBasicLand(card))
				{
					if (!cardTitleQuantitiesInPile.ContainsKey(card.TitleId))
					{
						// When the title is new to both dictionaries, the same TitleValidationInfo
						// object goes into both. A basic land already in the overall total from
						// another pile is not added to it again.
						var cardQuantity = new TitleValidationInfo(card, 1);
						cardTitleQuantitiesInPile.Add(card.TitleId, cardQuantity);

						if (!cardTitleQuantitiesAll.ContainsKey(card.TitleId))
						{
							cardTitleQuantitiesAll.Add(card.TitleId, cardQuantity);
						}
					}
				}
				else
				{
					// Both the overall and the per-pile totals receive the full quantity; for
					// example, printings A×3 and B×1 of one title in the main deck give 4 in each.
					UpdateOrAddTitleQuantity(cardTitleQuantitiesAll, card, quantity);
					UpdateOrAddTitleQuantity(cardTitleQuantitiesInPile, card, quantity);
				}
			}

			return true;
		}

		/// <summary>
		/// Adds the quantity to an existing title entry by replacing it with a new
		/// TitleValidationInfo. The replacement keeps the card info from the first printing seen
		/// for that title.
		/// </summary>
		private void UpdateOrAddTitleQuantity(
			Dictionary<uint, TitleValidationInfo> cardQuantities,
			ICardInfo cardInfo,
			uint cardQty)
		{
			if (cardQuantities.TryGetValue(cardInfo.TitleId, out var cardQuantity))
			{
				cardQuantities[cardInfo.TitleId] = new TitleValidationInfo(cardQuantity.CardInfo, cardQuantity.HaveQuantity + cardQty);
			}
			else
			{
				cardQuantities.Add(cardInfo.TitleId, new TitleValidationInfo(cardInfo, cardQty));
			}
		}
	}
}
