/*
 * Runs the core validation passes over a deck context and turns the errors left on that context
 * into a ClientSideDeckValidationResult. ValidateDeck runs the full shared registry and then
 * ClientResultFromContext, so the result reflects only the errors present after that run.
 * ValidateCompanionRules runs just the companion pass and hands back the context's companion map.
 * Two private extension helpers reduce the error list by type: one to the first matching error's
 * info, the other to a summed quantity.
 */
using System.Collections.Generic;
using System.Linq;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Card;
using SelbeRel.Enums.Format;
using Core = SelbeRel.DeckValidation.Core;

namespace SelbeRel.DeckValidation.Client
{
    public static class DeckValidation
    {
        /// <summary>
        /// The context is both input and output: the core run records its errors there, and those
        /// errors are all the result is built from.
        /// </summary>
        public static ClientSideDeckValidationResult ValidateDeck(DeckValidationContext context, params (FormatType format, ContextType type)[] additionalRequirements)
        {
            Core.DeckValidation.ValidateDeck(ClientValidationPassRegistry.Instance, context, additionalRequirements);

            return ClientResultFromContext(context);
        }

        /// <summary>
        /// A single-entry set that limits a run to the companion pass.
        /// </summary>
        static readonly HashSet<ContextType> JustCompanionValidity = new HashSet<ContextType>
        {
            ContextType.CompanionValidity
        };

        /// <summary>
        /// Goes through ValidationPassLogic and builds no client result; it returns
        /// context.CompanionValidity as that run left it.
        /// </summary>
        public static IReadOnlyDictionary<uint, CompanionValidity> ValidateCompanionRules(DeckValidationContext context)
        {
            ValidationPassLogic.ValidateDeck(ClientValidationPassRegistry.Instance, context, JustCompanionValidity);
            return context.CompanionValidity;
        }

        /// <summary>
        /// Walks the error list once for ownership errors, tallies the remaining types with
        /// ErrorQuantitySum, and copies everything into a new result.
        /// </summary>
        static ClientSideDeckValidationResult ClientResultFromContext(DeckValidationContext context)
        {
            var formatConfig = context.FormatConfig;
            // Running WC totals per rarity, filled only from NotInCollection errors.
            var numberOfWCNeeded = new Dictionary<Rarity, uint>();
            uint necessaryUniqueCardsNotOwned = 0;
            foreach (var error in context.Errors)
            {
                switch (error.Type)
                {
                    case ValidationErrorType.NotInCollectionNotCraftable:
                        {
                            // NotInCollectionNotCraftable errors are treated as cards that cannot be
                            // crafted. They feed NumberOfUnownedUncraftableCards, not the wildcard
                            // totals.
                            necessaryUniqueCardsNotOwned += error.Info?.Quantity ?? 0;
                            break;
                        }
                    case ValidationErrorType.NotInCollection:
                        {
                            // A null Info or Quantity adds zero here, unlike ErrorQuantitySum,
                            // which counts it as one.
                            int amtNeededOverOwned = (int)(error.Info?.Quantity ?? 0);
                            // A missing card id, an unknown printing or a null crafting rarity
                            // adds nothing to any total. For example, NotInCollection errors of 2
                            // and 1 for rare titles give a rare total of 3.
                            if (error.Info?.CardId != null && context.CardDataSource.TryGetPrinting(error.Info.CardId.Value, out var card))
                            {
                                var rarity = CraftingUtilities.GetWildCardRarityForCrafting(context.CardDataSource, context.DesignerCardMetaDatas, card.TitleId);
                                if (rarity != null)
                                {
                                    // For a rarity's first error TryGetValue leaves the previous
                                    // count at 0, so the add starts from zero.
                                    numberOfWCNeeded.TryGetValue(rarity.Value, out var previousWCCountNeeded);
                                    numberOfWCNeeded[rarity.Value] = previousWCCountNeeded + (uint)amtNeededOverOwned;
                                }
                            }
                            break;
                        }
                }
            }
            // Only the first SideboardTooLarge (or AbsurdSideboardSize) error is read, so any later ones are ignored.
            var sideboardOverMax = context.GetErrorInfo(ValidationErrorType.SideboardTooLarge) ?? context.GetErrorInfo(ValidationErrorType.AbsurdSideboardSize);
            var banned = context.ErrorQuantitySum(ValidationErrorType.BannedCard);
            var emergencyBanned = context.ErrorQuantitySum(ValidationErrorType.EmergencyBannedCard);
            var bannedAsCommander = context.ErrorQuantitySum(ValidationErrorType.BannedAsCommanderCard);
            var nonFormatCard = context.ErrorQuantitySum(ValidationErrorType.CardNotInFormat);
            var tooManyCardsByTitle = context.ErrorQuantitySum(ValidationErrorType.PerCardMax);
            var overRestrictedListQuota = context.ErrorQuantitySum(ValidationErrorType.CardQuantityOverQuota);
            var unownedCardsPreviouslyOwnedInInstances = context.ErrorQuantitySum(ValidationErrorType.NotInCollectionNotCollectible);
            var unknownCards = context.ErrorQuantitySum(ValidationErrorType.UnknownCard);
            // Reported as NumberOfInvalidCards; size, sideboard and commander errors are not part
            // of it.
            var allInvalid = unknownCards + unownedCardsPreviouslyOwnedInInstances + emergencyBanned + banned + bannedAsCommander + nonFormatCard + tooManyCardsByTitle + overRestrictedListQuota;
            // The sideboard error quantity goes to NumberMoreThan0InSideboard when the format's
            // sideboard max is 0, and to NumberMoreThanXInSideboard when it is positive. For
            // example, max 0 with quantity 3 gives 3 and 0. HasUnOwnedCards and HasMoreThanXInDeck
            // sum in long, so large uint totals cannot wrap before the comparison.
            return new ClientSideDeckValidationResult()
            {
                MinMainDeckCards = (uint)formatConfig.MainDeckQuota.Min,
                MaxMainDeckCards = (uint)formatConfig.MainDeckQuota.Max,
                MaxTotalCards = 250,
                IsCommander = formatConfig.CommandZoneQuota.Value.Max > 0,
                NumberLessThanRequiredInMain = context.GetErrorInfo(ValidationErrorType.MainTooSmall)?.Quantity ?? 0,
                NumberMoreThanRequiredInMain = (context.GetErrorInfo(ValidationErrorType.MainTooLarge) ?? context.GetErrorInfo(ValidationErrorType.AbsurdMainDeckSize))?.Quantity ?? 0,
                HasMoreThanXInDeck = context.CardQuantitiesByTitleId.Values.Sum(x => (long)x.HaveQuantity) > 250,
                HasUnOwnedCards = unownedCardsPreviouslyOwnedInInstances > 0 || (long)necessaryUniqueCardsNotOwned + numberOfWCNeeded.Values.Sum(x => (long)x) > 0,
                NumberMoreThan0InSideboard = formatConfig.SideboardQuota.Value.Max == 0 ? (uint)(sideboardOverMax?.Quantity ?? 0) : 0,
                NumberMoreThanXInSideboard = formatConfig.SideboardQuota.Value.Max <= 0 ? 0 : (uint)(sideboardOverMax?.Quantity ?? 0),
                NumberOfInvalidCards = allInvalid,
                NumberOfUnownedUncraftableCards = necessaryUniqueCardsNotOwned,
                NumberUnknownCards = unknownCards,
                NumberEmergencyBannedCards = emergencyBanned,
                NumberBannedCards = banned,
                NumberBannedAsCommanderCards = bannedAsCommander,
                NumberNonFormatCard = nonFormatCard,
                NumberTooManyCardsByTitle = tooManyCardsByTitle,
                CardTitlesOverRestrictedListQuota = context.Errors.Where(err => err.Type == ValidationErrorType.CardQuantityOverQuota).Select(err => err.Info?.TitleId).OfType<uint>().ToHashSet(),
                HasNoCommanderButShould = formatConfig.CommandZoneQuota.Value.Min > 0 && context.ErrorQuantitySum(ValidationErrorType.CommandersTooSmall) != 0,
                HasCommanderButShouldNot = formatConfig.CommandZoneQuota.Value.Max == 0 && context.ErrorQuantitySum(ValidationErrorType.SideboardMaxIsZero) != 0,
                HasInvalidCommander = context.ErrorQuantitySum(ValidationErrorType.InvalidCommander) + context.ErrorQuantitySum(ValidationErrorType.IncompatiblePartnerCards) != 0,
                NumberInvalidCardsForCommander = context.ErrorQuantitySum(ValidationErrorType.CardIdentityColorMismatch),
                NumberOfCommonWCNeeded = numberOfWCNeeded.GetValueOrDefault(Rarity.Common),
                NumberOfUncommonWCNeeded = numberOfWCNeeded.GetValueOrDefault(Rarity.Uncommon),
                NumberOfRareWCNeeded = numberOfWCNeeded.GetValueOrDefault(Rarity.Rare),
                NumberOfMythicRareWCNeeded = numberOfWCNeeded.GetValueOrDefault(Rarity.MythicRare),
                CompanionValidity = context.CompanionValidity
            };
        }

        /// <summary>
        /// Null when no error has that type or when the first matching error has no Info.
        /// </summary>
        static ValidationErrorInfo GetErrorInfo(this DeckValidationContext context, ValidationErrorType errType)
        {
            return context.Errors.FirstOrDefault(err => err.Type == errType)?.Info;
        }

        /// <summary>
        /// Each matching error adds its Quantity, or 1 when Info or Quantity is null. For example,
        /// one error of quantity 3 plus one with no Info sums to 4.
        /// </summary>
        static uint ErrorQuantitySum(this DeckValidationContext context, ValidationErrorType errType)
        {
            return (uint)context.Errors.Where(err => err.Type == errType).Sum(err => (int?)err.Info?.Quantity ?? 1);
        }
    }
}
