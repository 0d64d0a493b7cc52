using System.Collections.Generic;
using System.Linq;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Deck;

namespace SelbeRel.DeckValidation.Core.Passes.Card
{
	/// <summary>
	/// Resolves each deck card id to a printing and stores it as RawCard for later card passes.
	/// </summary>
	internal class CardIdRefersToCard : ValidationPass<PileCardKey>
	{
		internal static readonly CardIdRefersToCard Instance = new CardIdRefersToCard();

		private CardIdRefersToCard()
		{
		}

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new[]
		{
			ContextType.DeckCardExists
		};

		public override IReadOnlyCollection<ContextType> ProvidedContext { get; } = new[]
		{
			ContextType.CardIdRefersToCard
		};

		protected override IEnumerable<PileCardKey> Iterations(DeckValidationContext context)
		{
			// Entries that failed DeckCardExists are skipped, so each error is reported only once.
			return ValidationPassLogic.PileCardIterations(context)
				.Where(key => context.IsRequirementMet(ContextType.DeckCardExists, key));
		}

		protected override bool Validate(DeckValidationContext context, PileCardKey iterationKey)
		{
			CardScopedContext contexts = context.CardContext(iterationKey);
			Vellerel.Unification.Models.Deck.DeckCard deckCard = contexts.DeckCard;

			// A missing printing reports UnknownCard with the deck quantity. Returning false
			// leaves RawCard unset, so CardIsPrimaryFacet skips the entry.
			if (!context.CardDataSource.TryGetPrinting(deckCard.cardId, out Content.Loading.Grpd.Models.ICardInfo card))
			{
				// since the Arena card data files can be desynced due to servers losing sync but clients having a cached version,
				// this error will likely throw by mistake at times
				context.AddError(new ValidationError(ValidationErrorType.UnknownCard, new ValidationErrorInfo(cardId: deckCard.cardId, quantity: deckCard.quantity)));
				return false;
			}

			contexts.RawCard = card;

			return true;
		}
	}
}
