/*
 * Resolves each deck entry's raw printing to the card face that later passes validate, storing it
 * in contexts.Card. It only visits keys whose CardIdRefersToCard requirement is met, so RawCard
 * has been set by then. Entries that cannot be resolved to a primary face get a NotPrimaryFacet
 * error and return false.
 */
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Deck;

namespace SelbeRel.DeckValidation.Core.Passes.Card
{
	internal class CardIsPrimaryFacet : ValidationPass<PileCardKey>
	{
		internal static readonly CardIsPrimaryFacet Instance = new CardIsPrimaryFacet();

		private CardIsPrimaryFacet()
		{
		}

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new[]
		{
			ContextType.CardIdRefersToCard
		};

		public override IReadOnlyCollection<ContextType> ProvidedContext { get; } = new[]
		{
			ContextType.CardIsPrimaryFacet
		};

		protected override IEnumerable<PileCardKey> Iterations(DeckValidationContext context)
		{
			return ValidationPassLogic.PileCardIterations(context)
				.Where(key => context.IsRequirementMet(ContextType.CardIdRefersToCard, key));
		}

		protected override bool Validate(DeckValidationContext context, PileCardKey iterationKey)
		{
			CardScopedContext contexts = context.CardContext(iterationKey);
			ICardInfo card = contexts.RawCard;

			if (!card.IsPrimaryCard)
			{
				// specialize cards are allowed in the command zone, and specialize cards are represented by their secondary cards in the card data
				if (iterationKey.Pile == DeckPile.CommandZone && CardDataCore.IsSpecializeCardBackFace(card, context.CardDataSource, out ICardInfo primaryCard))
				{
					// The command-zone back face is replaced by the primary card found by
					// IsSpecializeCardBackFace, so later checks read that card while DeckCard
					// still holds the original card ID.
					contexts.Card = primaryCard;
					return true;
				}
				// Secondary faces outside the command zone land here, as do command-zone faces
				// that are not specialize back faces.
				context.AddError(new ValidationError(ValidationErrorType.NotPrimaryFacet, new ValidationErrorInfo(cardId: card.Id, quantity: contexts.DeckCard.quantity)));
				return false;
			}

			contexts.Card = card;
			return true;
		}
	}
}
