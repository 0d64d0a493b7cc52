/*
 * Holds the scratch state for one card slot in a deck pile: the slot's deck entry, its resolved
 * card records, a banned flag and the context types already met for that card.
 */
using System.Collections.Generic;
using SelbeRel.Content.Loading.Grpd.Models;
using Vellerel.Unification.Models.Deck;

namespace SelbeRel.DeckValidation.Core.Models
{
    internal class CardScopedContext
    {
        internal DeckCard DeckCard { get; set; } = new DeckCard(0, 0);
        /// <summary>
        /// Both card records start as the shared NullCardInfo placeholder rather than null, so an
        /// unloaded slot can be found by reference comparison.
        /// </summary>
        internal ICardInfo RawCard { get; set; } = NullCardInfo;
        internal ICardInfo Card { get; set; } = NullCardInfo;
        internal bool CardIsBannedOrSuspended { get; set; }
        private readonly HashSet<ContextType> _metRequirements = new HashSet<ContextType>();

        public static readonly ICardInfo NullCardInfo = new CardInfo();

        public void AddMetRequirements(IEnumerable<ContextType> contextTypes)
        {
            _metRequirements.UnionWith(contextTypes);
        }

        public bool IsRequirementMet(ContextType contextType)
        {
            return _metRequirements.Contains(contextType);
        }
    }
}
