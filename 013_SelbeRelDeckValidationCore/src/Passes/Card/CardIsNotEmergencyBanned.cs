/*
 * Reports title IDs that the context marks as emergency banned, and folds the result into the same
 * CardIsBannedOrSuspended flag that CardIsNotBannedOrSuspended provides. It returns true for every
 * key, so an emergency ban adds an error but does not fail the key.
 */
using System.Collections.Generic;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Deck;

namespace SelbeRel.DeckValidation.Core.Passes.Card
{
	internal class CardIsNotEmergencyBanned : ValidationPass<PileCardKey>
	{
		internal static readonly CardIsNotEmergencyBanned Instance = new CardIsNotEmergencyBanned();

		private CardIsNotEmergencyBanned()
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

			bool emergencyBanned = context.TitleIdIsEmergencyBanned(contexts.Card.TitleId);

			// A sideboard copy is spared only when the card pool has entries; a null pool makes
			// the ?. comparison false, so sideboard copies are reported then too.
			if (emergencyBanned && !(iterationKey.Pile == DeckPile.Sideboard && context.CardPool?.Count > 0))
			{
				context.AddError(new ValidationError(ValidationErrorType.EmergencyBannedCard, new ValidationErrorInfo(titleId: contexts.Card.TitleId, quantity: contexts.DeckCard.quantity)));
			}
			// With &= the flag stays true only if it was already true and this title is emergency
			// banned.
			contexts.CardIsBannedOrSuspended &= emergencyBanned;

			return true;
		}
	}
}
