/*
 * Checks that the player's card pool holds enough copies of each card the deck requires from it,
 * counted by TitleId. Pool GrpIds are turned into printings and counted per title, and any GrpId
 * without a printing gets an UnknownPoolCard error. Required quantities are summed per title and
 * compared with those counts. A shortfall yields a CardNotPool error carrying the missing number,
 * and the pass still returns true.
 */
#nullable enable

using System.Collections.Generic;
using System.Linq;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;

namespace SelbeRel.DeckValidation.Core.Passes.Deck
{
    internal class VerifyRequiredCountsInCardPool : ValidationPass<EmptyKey>
    {
        private VerifyRequiredCountsInCardPool() { }

        public override IReadOnlyCollection<ContextType> RequiredContext => new[]
        {
            ContextType.CardsRequiredInCardPool
        };
        public override IReadOnlyCollection<ContextType> ProvidedContext => new[]
        {
            ContextType.RequiredCountsInCardPoolVerified
        };

        protected override IEnumerable<EmptyKey> Iterations(DeckValidationContext context)
        {
            return EmptyKey.InstanceArray;
        }

        protected override bool Validate(DeckValidationContext context, EmptyKey iterationKey)
        {
            // A null CardPool counts as an empty pool. Each unknown GrpId adds its own error with
            // quantity 1, even if it repeats. The errors are added when ToDictionary runs the
            // query, once.
            var cardsInPool = (context.CardPool ?? System.Array.Empty<uint>()).Select(grpId =>
            {
                if (context.CardDataSource.TryGetPrinting(grpId, out var card))
                {
                    return card;
                }

                context.AddError(new ValidationError(ValidationErrorType.UnknownPoolCard, new ValidationErrorInfo(grpId, quantity: 1U)));
                return null;
            }).Where(c => c != null)
                .GroupBy(c => c.TitleId)
                .ToDictionary(kvp => kvp.Key, kvp => (uint) kvp.Count());

            // Different printings of one title share a count. For example, 2 required of one
            // printing plus 2 of another gives 4 needed for that title.
            foreach (var (titleId, required) in context.CardsRequiredInCardPool.GroupBy(c => c.CardInfo.TitleId).ToDictionary(kvp => kvp.Key, kvp => (uint) kvp.Sum(c => c.Quantity)))
            {
                // An absent title leaves actual at 0, so everything required is reported as
                // missing.
                cardsInPool.TryGetValue(titleId, out var actual);
                // The unsigned difference is only used when actual < required, so the value read
                // can't wrap. For example, required 4 and actual 1 gives a CardNotPool error with
                // quantity 3.
                var delta = required - actual;
                if (actual < required)
                {
                    context.AddError(new ValidationError(ValidationErrorType.CardNotPool, new ValidationErrorInfo(titleId: titleId, quantity: delta)));
                }
            }

            return true;
        }

        internal static readonly VerifyRequiredCountsInCardPool Instance = new VerifyRequiredCountsInCardPool();
    }
}
