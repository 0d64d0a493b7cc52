/*
 * Confirms that each sideboard card declared as a deck companion carries an ability whose base id
 * matches a fixed value, and collects the accepted cards in the shared SideboardCompanions list.
 * Sideboard cards that are not declared as companions pass through untouched.
 */
namespace SelbeRel.DeckValidation.Core.Passes.Card
{
	using System.Collections.Generic;
	using System.Linq;
	using SelbeRel.DeckValidation.Core.Interfaces;
	using SelbeRel.DeckValidation.Core.Models;
	using SelbeRel.DeckValidation.Core.Utilities;
	using SelbeRel.Enums.Deck;

	/// <summary>
	/// Tests that companions declared for the deck are sideboard cards with the companion ability.
	/// </summary>
	internal class CompanionCardIsValid : ValidationPass<PileCardKey>
	{
		internal static readonly CompanionCardIsValid Instance = new CompanionCardIsValid();

		private CompanionCardIsValid()
		{
		}

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new[]
		{
			ContextType.DeckDataSizeIsSanityChecked,
			ContextType.CardIsPrimaryFacet,
		};

		public override IReadOnlyCollection<ContextType> ProvidedContext { get; } = new[]
		{
			ContextType.SideboardCompanions,
		};

		protected override IEnumerable<PileCardKey> Iterations(DeckValidationContext context)
		{
			// When the deck-size sanity check has not been met for the whole deck, no sideboard
			// card is visited at all.
			if (!context.IsRequirementMet(ContextType.DeckDataSizeIsSanityChecked, EmptyKey.Instance))
			{
				return new PileCardKey[0];
			}

			return ValidationPassLogic.PrimaryCardIterations(context).Where(key => key.Pile == DeckPile.Sideboard);
		}

		protected override bool Validate(DeckValidationContext context, PileCardKey iterationKey)
		{
			var card = context.CardContext(iterationKey).Card;
			var companions = context.Deck?.Companions;
			// A null deck or a null companion list is treated as empty, so every card counts as
			// undeclared and passes.
			if ((companions ?? Enumerable.Empty<Vellerel.Unification.Models.Deck.DeckCard>()).All(c => c.cardId != card.Id))
			{
				return true;
			}

			if (!card.AbilityReferences.Any(aid =>
				context.CardDataSource.TryGetAbility(aid, out var ability) && ability.BaseAbilityId == 202))
			{
				// Each failing companion is reported once with quantity 1, whatever its sideboard
				// count.
				context.AddError(new ValidationError(ValidationErrorType.InvalidCompanion, new ValidationErrorInfo(titleId: card.TitleId, quantity: 1)));
				return false;
			}

			context.SideboardCompanions.Add(card);
			return true;
		}
	}
}
