/*
 * Reports cards on the format's banned or suspended title lists and records the result in the
 * card's scoped context. It reads contexts.Card, which CardIsPrimaryFacet sets, and runs over the
 * same primary-card keys as the other card passes.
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
	internal class CardIsNotBannedOrSuspended : ValidationPass<PileCardKey>
	{
		internal static readonly CardIsNotBannedOrSuspended Instance = new CardIsNotBannedOrSuspended();

		private CardIsNotBannedOrSuspended()
		{
		}

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new[]
		{
			ContextType.CardIsPrimaryFacet
		};

		public override IReadOnlyCollection<ContextType> ProvidedContext { get; } = new[]
		{
			ContextType.CardIsBannedOrSuspended
		};

		protected override IEnumerable<PileCardKey> Iterations(DeckValidationContext context)
		{
			return ValidationPassLogic.PrimaryCardIterations(context);
		}

		protected override bool Validate(DeckValidationContext context, PileCardKey iterationKey)
		{
			CardScopedContext contexts = context.CardContext(iterationKey);
			ICardInfo card = contexts.Card;

			// Bans and suspensions both give the BannedCard error.
			bool banned = context.FormatConfig.BannedCardTitleIds.Contains(card.TitleId) || context.FormatConfig.SuspendedCardTitleIds.Contains(card.TitleId);

			if (banned)
			{
				context.AddError(new ValidationError(ValidationErrorType.BannedCard, new ValidationErrorInfo(cardId: card.Id, titleId: card.TitleId, quantity: contexts.DeckCard.quantity)));
				// Returning false here matters to CardIsInFormat, which only visits keys where
				// IsRequirementMet reports CardIsBannedOrSuspended as met.
				return false;
			}
			else
			{
				// banned is always false in this branch, so the flag ends false whatever an
				// earlier pass stored in it.
				contexts.CardIsBannedOrSuspended &= banned;
				return true;
			}
		}
	}
}
