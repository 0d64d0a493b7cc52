/*
 * Builds companion deck-building checks. The generic base runs only when a sideboard card key
 * meets the SideboardCompanions requirement and the sideboard companions include this pass's title
 * id. It then makes sure a validity object is stored in context.CompanionValidity under that id
 * before yielding the subclass's iteration keys. The per-card subclass checks each main deck and
 * command zone card with CardIsValid and adds failing card ids to that stored object's Errors. The
 * same CardIsValid check is exposed through the object as deck and pool filters.
 */
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Deck;

namespace SelbeRel.DeckValidation.Core.Passes.Companion
{
    /// <summary>
    /// TValidity is the concrete validity type this pass stores and reads back from
    /// context.CompanionValidity.
    /// </summary>
    internal abstract class CompanionRuleValidationPass<TIterationKey, TValidity> : ValidationPass<TIterationKey> 
        where TIterationKey : IIterationKey
        where TValidity: CompanionValidity
    {
        protected const int GRIST_THE_HUNGER_TIDE_TITLE_ID = 487855;
        /// <summary>
        /// Used both as the key into context.CompanionValidity and as the TitleId looked for among
        /// context.SideboardCompanions.
        /// </summary>
        protected abstract uint CompanionTitleId { get; }

        protected abstract IEnumerable<TIterationKey> CompanionIterations(DeckValidationContext context);

        protected abstract TValidity DefaultCompanionValidity(DeckValidationContext context);

        /// <summary>
        /// Returns the stored entry only when it already has type TValidity. A missing entry, or
        /// one of another CompanionValidity type, is replaced by a fresh default, so later reads
        /// get this pass's type.
        /// </summary>
        protected TValidity GetCompanionValidity(DeckValidationContext context)
        {
            if (context.CompanionValidity.TryGetValue(CompanionTitleId, out var rawValidity) && rawValidity is TValidity associatedValidity)
            {
                return associatedValidity;
            }

            var newValidity = DefaultCompanionValidity(context);
            context.CompanionValidity[CompanionTitleId] = newValidity;
            return newValidity;
        }

        public override IReadOnlyCollection<ContextType> RequiredContext => new[]
        {
            ContextType.SideboardCompanions
        };
        public override IReadOnlyCollection<ContextType> ProvidedContext => new[]
        {
            ContextType.CompanionValidity
        };

        protected sealed override IEnumerable<TIterationKey> Iterations(DeckValidationContext context)
        {
            // Without a sideboard key that meets the SideboardCompanions requirement, the
            // companion list can't be relied on, so the pass yields no work.
            if (!ValidationPassLogic.PileCardIterations(context).Any(key => key.Pile == DeckPile.Sideboard && context.IsRequirementMet(ContextType.SideboardCompanions, key, false)))
            {
                return Enumerable.Empty<TIterationKey>();
            }

            // All returns true on an empty list, so an empty SideboardCompanions also skips the
            // pass.
            if (context.SideboardCompanions.All(ci => ci.TitleId != CompanionTitleId))
            {
                return Enumerable.Empty<TIterationKey>();
            }
            
            // This runs before the subclass keys are enumerated. A companion whose deck yields no
            // keys therefore still ends up with a stored validity holding no errors.
            GetCompanionValidity(context); // Ensure the companion validity is initialized
            
            return CompanionIterations(context);
        }
    }

    internal abstract class CompanionRuleValidationPassPerCard : CompanionRuleValidationPass<PileCardKey, CompanionRuleValidationPassPerCard.PerCardCompanionValidity>
    {
        /// <summary>
        /// One rule drives both per-card validation and the validity object's deck and pool
        /// filters.
        /// </summary>
        protected abstract bool CardIsValid(IDeckValidationCardDataLookup cardDataLookup, ICardInfo card);

        protected sealed override IEnumerable<PileCardKey> CompanionIterations(DeckValidationContext context)
        {
            // Sideboard cards are left out; only main deck and command zone cards are judged
            // against the companion rule.
            return ValidationPassLogic.PrimaryCardIterations(context).Where(key => key.Pile == DeckPile.MainDeck || key.Pile == DeckPile.CommandZone);
        }

        protected sealed override PerCardCompanionValidity DefaultCompanionValidity(DeckValidationContext context)
        {
            return new PerCardCompanionValidity(this, context.CardDataSource);
        }

        protected sealed override bool Validate(DeckValidationContext context, PileCardKey iterationKey)
        {
            var card = context.CardContext(iterationKey).Card;
            var isValid = CardIsValid(context.CardDataSource, card);
            // Fallback for when the entry is missing; Iterations normally created it already.
            if (!context.CompanionValidity.TryGetValue(CompanionTitleId, out var rawValidity))
            {
                context.CompanionValidity[CompanionTitleId] = rawValidity = new PerCardCompanionValidity(this, context.CardDataSource);
            }

            if (!isValid)
            {
                // Adds one error per iteration key whose card fails, so the Errors list records
                // every offending entry.
                rawValidity.Errors.Add(new ValidationErrorInfo(card.Id));
            }

            // Always returns true; a broken companion rule shows up only through the stored
            // Errors, not as a failed pass.
            return true;
        }

        internal class PerCardCompanionValidity : CompanionValidity
        {
            private readonly CompanionRuleValidationPassPerCard _passPerCard;
            private readonly IDeckValidationCardDataLookup _cardDataLookup;

            public PerCardCompanionValidity(CompanionRuleValidationPassPerCard passPerCard, IDeckValidationCardDataLookup cardDataLookup)
            {
                this._passPerCard = passPerCard;
                this._cardDataLookup = cardDataLookup;
            }

            public override bool CardInDeckFilter(ICardInfo card)
            {
                return _passPerCard.CardIsValid(_cardDataLookup, card);
            }

            public override bool CardPoolFilter(ICardInfo card)
            {
                return _passPerCard.CardIsValid(_cardDataLookup, card);
            }

            /// <summary>
            /// Equal when this is the same instance, or when both Errors lists match item by item
            /// in order. The pass and lookup fields are not compared.
            /// </summary>
            public override bool Equals(CompanionValidity other)
            {
                if (other is not PerCardCompanionValidity)
                {
                    return false;
                }

                if (ReferenceEquals(this, other))
                {
                    return true;
                }

                return Errors.SequenceEqual(other.Errors);
            }
        }
    }
}
