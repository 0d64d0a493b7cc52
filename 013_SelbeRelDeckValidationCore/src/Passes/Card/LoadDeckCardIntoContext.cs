/*
 * A singleton validation pass, reached through Instance, that needs no earlier context. For each
 * card slot of each pile, it copies the deck's DeckCard into that slot's card context, and it
 * provides DeckCardExists to later passes.
 */
using System.Collections.Generic;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;

namespace SelbeRel.DeckValidation.Core.Passes.Card
{
    /// <summary>
    /// Populates the context by matching the DeckCards from the deck to content for the cards.
    /// </summary>
    internal class LoadDeckCardIntoContext : ValidationPass<PileCardKey>
    {
        internal static readonly LoadDeckCardIntoContext Instance = new LoadDeckCardIntoContext();

        private LoadDeckCardIntoContext()
        {
        }

        public override IReadOnlyCollection<ContextType> RequiredContext => ValidationPassLogic.NoContext;

        public override IReadOnlyCollection<ContextType> ProvidedContext => new[]
        {
            ContextType.DeckCardExists
        };

        protected override IEnumerable<PileCardKey> Iterations(DeckValidationContext context)
        {
            return ValidationPassLogic.PileCardIterations(context);
        }

        /// <summary>
        /// CardIndex is used directly as an index into the pile's list. The result is always true,
        /// so this pass never records a failed DeckCardExists for a key.
        /// </summary>
        protected override bool Validate(DeckValidationContext context, PileCardKey iterationKey)
        {
            IReadOnlyList<Vellerel.Unification.Models.Deck.DeckCard> deckCards = iterationKey.Pile.InDeck(context);
            context.CardContext(iterationKey).DeckCard = deckCards[iterationKey.CardIndex];
            return true;
        }
    }
}
