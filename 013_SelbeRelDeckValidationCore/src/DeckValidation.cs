/*
 * Works out which validation passes to run for a deck and hands that set to the shared pass logic.
 * Caller-supplied extra requirements are kept only when they name the deck's format or
 * FormatType.Any. The fixed set for that format is then merged in. For Constructed, the ownership
 * set is added only when the context does not allow uncollected cards. Results are gathered in a
 * HashSet, so a pass asked for twice runs once; for example, an extra DeckPileSizesChecked on a
 * Draft deck joins the limited set without duplication.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Enums.Format;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Passes;

namespace SelbeRel.DeckValidation.Core
{
    internal static class DeckValidation
    {
        /// <summary>
        /// With no additional requirements, the result is just the fixed set for the deck's format;
        /// the registry is passed through untouched to the pass logic.
        /// </summary>
        internal static void ValidateDeck(IValidationPassRegistry registry, DeckValidationContext context, params (FormatType type, ContextType context)[] additionalRequirements)
        {
            HashSet<ContextType> validationLogicsToRun = CollectValidationPasses(context, additionalRequirements);
            Utilities.ValidationPassLogic.ValidateDeck(registry, context, validationLogicsToRun);
        }

        private static HashSet<ContextType> CollectValidationPasses(DeckValidationContext context, (FormatType type, ContextType context)[] additionalRequirements)
        {
            FormatType format = context.FormatConfig.FormatType;
            // A requirement tagged for another format is dropped silently, so callers can pass one
            // mixed list for all formats.
            HashSet<ContextType> contextsToRun = additionalRequirements
                .Where(tup => tup.type == format || tup.type == FormatType.Any)
                .Select(tup => tup.context)
                .ToHashSet();

            switch (format)
            {
                case FormatType.Draft:
                case FormatType.Sealed:
                    contextsToRun.UnionWith(ValidationForLimitedDeck);
                    break;
                case FormatType.Constructed:
                    contextsToRun.UnionWith(ValidationForConstructedDeckFormat);
                    // Ownership checks are skipped entirely when uncollected cards are allowed,
                    // but format legality checks still run.
                    if (!context.AllowUncollectedCards)
                        contextsToRun.UnionWith(ValidationForConstructedDeckOwnership);
                    break;
                // Any format type other than Draft, Sealed or Constructed is treated as
                // misconfigured data and throws rather than running no checks.
                default:
                    throw new DataMisalignedException("formatConfig for format " + context.FormatConfig.Name + " has format type of " + context.FormatConfig.FormatType);
            }
            return contextsToRun;
        }

        /// <summary>
        /// Legality rules for Constructed decks, covering bans, format membership, commander and
        /// companion rules, pile sizes and per-title quantity limits.
        /// </summary>
        private static readonly ContextType[] ValidationForConstructedDeckFormat = {
            ContextType.CardIsBannedOrSuspended,
            ContextType.CardIsInFormat,
            ContextType.CommanderInfo,
            ContextType.DeckPileSizesChecked,
            ContextType.DesignatedCompanionExistsInSideboard,
            ContextType.TitleQuantityIsWithinBounds,
            ContextType.TitleMatchesCommanderColors,
            ContextType.TitleQuantityIsWithinIndividualCardQuotas,
            ContextType.PartnerCommandersAreCompatible
        };

        private static readonly ContextType[] ValidationForConstructedDeckOwnership = {
            ContextType.CardsOwnershipVerified,
            ContextType.CardsRequiredInCardPool,
            ContextType.ArtStylesOwnershipVerified
        };

        /// <summary>
        /// Draft and Sealed share this set, and it always includes ownership, since the pool
        /// itself is what the player owns.
        /// </summary>
        private static readonly ContextType[] ValidationForLimitedDeck = {
            ContextType.DeckPileSizesChecked,
            ContextType.CardIsBannedOrSuspended,
            ContextType.RequiredCountsInCardPoolVerified,
            ContextType.CardsOwnershipVerified
        };
    }
}
