/*
 * Tracks one deck pile during validation: its card count, the card contexts keyed by slot index,
 * and the context types met for the pile as a whole.
 */
using System.Collections.Generic;
using System.Linq;

namespace SelbeRel.DeckValidation.Core.Models
{
    internal class PileScopedContext
    {
        internal uint CardsInPileQuantity { get; set; } = 0;
        internal Dictionary<int, CardScopedContext> CardScopedContexts { get; } =
            new Dictionary<int, CardScopedContext>();

        private readonly HashSet<ContextType> _metRequirements = new HashSet<ContextType>();

        public void AddMetRequirements(IEnumerable<ContextType> contextTypes)
        {
            _metRequirements.UnionWith(contextTypes);
        }

        public bool IsRequirementMet(ContextType contextType)
        {
            // A requirement met by every card context counts as met; with no card contexts All
            // returns true, so an empty pile meets every requirement.
            return _metRequirements.Contains(contextType) ||
                   CardScopedContexts.Values.All(csc => csc.IsRequirementMet(contextType));
        }
    }
}
