/*
 * Checks that each deck pile holds a number of cards within the format's minimum and maximum,
 * after earlier passes have sanity-checked the deck data and counted card quantities. Iterations
 * chooses which piles can be checked. If the size sanity check failed, it yields none. If any
 * command-zone card failed the commander-info requirement, it leaves out the main deck and command
 * zone. It also leaves out any pile containing a card whose quantity requirement is unmet.
 * Validate reads the pile total from the pile-scoped context and the bounds from
 * DeckUtilities.MinAndMaxForFormat, then adds under-quota and over-quota errors to the shared
 * context.
 */
#nullable enable

using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Deck;

using System.Collections.Generic;
using System.Linq;

namespace SelbeRel.DeckValidation.Core.Passes.Pile
{
    /// <summary>
    /// Special case for "Commander", where the quota-related context will never be matched. Instead, we just
    /// immediately punt when the quota for the current format is set to {0,0}.
    /// Note: this can also kick in for sideboard when iterating on commander, but also in tiny leaders
    /// histories, where sideboard is not a thing. In these cases we just punt immediately to Pass.
    /// </summary>
    internal class DeckPileSizeCheck : ValidationPass<PileKey>
    {
        /// <summary>
        /// Single shared instance; the constructor is private, so the pass is only reached through
        /// this field.
        /// </summary>
        internal static readonly DeckPileSizeCheck Instance = new DeckPileSizeCheck();

        private DeckPileSizeCheck()
        {
        }


        #region ValidationPass Members

        public override IReadOnlyCollection<ContextType> RequiredContext => new[]
        {
            ContextType.DeckDataSizeIsSanityChecked,
            ContextType.CardQuantitiesInPiles,
            ContextType.CommanderInfo,
        };

        public override IReadOnlyCollection<ContextType> ProvidedContext => new[]
        {
            ContextType.DeckPileSizesChecked,
        };


        protected override IEnumerable<PileKey> Iterations(DeckValidationContext context)
        {
            // Without the sanity-checked deck size, no pile at all is yielded.
            if (!context.IsRequirementMet(ContextType.DeckDataSizeIsSanityChecked, EmptyKey.Instance, false))
                yield break;

            // Computed once before the loop: true when any command-zone card key fails the
            // CommanderInfo requirement, which drops the main deck and command zone below, since
            // Validate derives bounds from commander info.
            bool commanderInfoCheckFailed = ValidationPassLogic.PileCardIterations(context)
                                                               .Where(key => key.Pile == DeckPile.CommandZone)
                                                               .Any(key => !context.IsRequirementMet(
                                                                   ContextType.CommanderInfo, key, true));

            foreach ((DeckPile pile, IReadOnlyList<Vellerel.Unification.Models.Deck.DeckCard> zoneCards) in DeckUtilities.CardsByZone(context))
            {
                if (commanderInfoCheckFailed)
                {
                    switch (pile)
                    {
                        case DeckPile.MainDeck:
                            continue;

                        case DeckPile.CommandZone:
                            continue;
                    }
                }

                // Set to true as soon as any card in the pile has an unmet CardQuantitiesInPiles
                // requirement, and the scan stops there; the pile is yielded only while it stays
                // false, so an empty pile is always yielded.
                bool allCardsKnown = false;
                for (int cardIx = 0; cardIx < zoneCards.Count; ++cardIx)
                {
                    PileCardKey pileCardKey = new PileCardKey(pile, cardIx);
                    if (!context.IsRequirementMet(ContextType.CardQuantitiesInPiles, pileCardKey, false))
                    {
                        allCardsKnown = true;
                        break;
                    }
                }

                if (!allCardsKnown)
                    yield return new PileKey(pile);
            }
        }


        protected override bool Validate(DeckValidationContext context, PileKey iterationKey)
        {
            // All pile size checks are skipped when the main deck, sideboard and command zone
            // quotas are all {0,0}.
            if (ShouldSkipPileSizeQuotaChecks(context.FormatConfig))
                return true;

            PileScopedContext pileContext = context.PileContext(iterationKey);
            // Yields 1 when the commanders are a partner pair (count 2) and 0 otherwise, e.g. a
            // single commander gives 0.
            uint commanderPartners = ((IReadOnlyCommanderInfo)context.CommanderInfo).PartnerCommanderCount == 2 ? 1u : 0;

            (int min, ValidationErrorType problemOnMin, int max, ValidationErrorType problemOnMax) = DeckUtilities.MinAndMaxForFormat(iterationKey.Pile, context.FormatConfig, commanderPartners);

            uint count = pileContext.CardsInPileQuantity;
            // Reports the shortfall, e.g. 58 cards with a min of 60 gives quantity 2 and
            // minQuantity 60; the subtraction only runs when count is below min.
            if (count < min)
                context.AddError(new ValidationError(problemOnMin, new ValidationErrorInfo(quantity: (uint)min - count, minQuantity: (uint)min)));

            if (count > max)
            {
                // A non-empty command zone whose max is zero gets an extra SideboardMaxIsZero
                // error carrying the full count, in addition to the general over-max error below.
                if (iterationKey.Pile == DeckPile.CommandZone && max == 0 && count > 0)
                {
                    context.AddError(new ValidationError(ValidationErrorType.SideboardMaxIsZero, new ValidationErrorInfo(quantity: count)));
                }

                context.AddError(new ValidationError(problemOnMax, new ValidationErrorInfo(quantity: count - (uint)max, maxQuantity: (uint)max)));
            }

            return true;
        }

        #endregion // ValidationPass Members


        /// <summary>
        /// True only when all six bounds are zero; the sideboard and command zone quotas are read
        /// through .Value.
        /// </summary>
        private static bool ShouldSkipPileSizeQuotaChecks(IFormatConfig formatConfig)
        {
            return formatConfig.MainDeckQuota.Min    == 0 &&
                   formatConfig.MainDeckQuota.Max    == 0 &&
                   formatConfig.SideboardQuota.Value.Min   == 0 &&
                   formatConfig.SideboardQuota.Value.Max   == 0 &&
                   formatConfig.CommandZoneQuota.Value.Min == 0 &&
                   formatConfig.CommandZoneQuota.Value.Max == 0;
        }
    }
}
