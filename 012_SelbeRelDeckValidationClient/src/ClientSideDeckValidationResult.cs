/*
 * Holds the client-side summary of one deck validation run: counts and flags that
 * DeckValidation.ClientResultFromContext fills from the core error list, plus per-rarity WC
 * totals. The derived properties answer separate questions from those stored values. IsValid needs
 * every listed problem absent, IsMalformed looks at structural problems only, and IsCraftable
 * weighs the WC totals against a given inventory. Nothing here re-reads the deck; every answer
 * reflects only what was set.
 */
using System.Collections.Generic;
using System.Linq;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.Enums.Card;

namespace SelbeRel.DeckValidation.Client
{
    public class ClientSideDeckValidationResult
    {
        public uint NumberOfInvalidCards { get; set; }

        /// <summary>
        /// Null makes CompanionIsValid false.
        /// </summary>
        public IReadOnlyDictionary<uint, CompanionValidity>? CompanionValidity { get; set; }

        /// <summary>
        /// True only when every listed flag is false and every listed counter is zero.
        /// NumberOfInvalidCards, NumberBannedAsCommanderCards and the WC totals are not read, so
        /// unowned cards count only through HasUnOwnedCards.
        /// </summary>
        public bool IsValid => !HasUnOwnedCards && !HasMoreThanXInDeck && !HasCommanderButShouldNot
            && !HasNoCommanderButShould && !HasInvalidCommander && NumberLessThanRequiredInMain == 0
            && NumberMoreThanRequiredInMain == 0 && NumberMoreThanXInSideboard == 0 && NumberMoreThan0InSideboard == 0 && NumberBannedCards == 0
            && NumberEmergencyBannedCards == 0 && CardTitlesOverRestrictedListQuota.Count == 0 && NumberTooManyCardsByTitle == 0
            && NumberNonFormatCard == 0 && NumberUnknownCards == 0 && NumberInvalidCardsForCommander == 0;

        /// <summary>
        /// An empty dictionary gives true, because All over no entries is true.
        /// </summary>
        public bool CompanionIsValid => CompanionValidity != null && CompanionValidity.All(v => v.Value.Errors.Count == 0);

        /// <summary>
        /// Copies that are missing and cannot be crafted; any nonzero value makes IsCraftable false
        /// whatever the inventory holds.
        /// </summary>
        public uint NumberOfUnownedUncraftableCards { get; set; }

        /// <summary>
        /// The four WC totals are summed from NotInCollection errors and stay zero for a rarity
        /// that no error needed.
        /// </summary>
        public uint NumberOfCommonWCNeeded { get; set; }

        public uint NumberOfUncommonWCNeeded { get; set; }

        public uint NumberOfRareWCNeeded { get; set; }

        public uint NumberOfMythicRareWCNeeded { get; set; }

        public bool HasMoreThanXInDeck { get; set; }

        public bool HasCommanderButShouldNot { get; set; }

        public bool HasNoCommanderButShould { get; set; }

        public bool HasInvalidCommander { get; set; }

        public bool HasUnOwnedCards { get; set; }

        public bool IsCommander { get; set; }

        public uint NumberLessThanRequiredInMain { get; set; }

        public uint MinMainDeckCards { get; set; }

        public uint MaxMainDeckCards { get; set; }

        public uint MaxTotalCards { get; set; }

        public uint NumberMoreThanRequiredInMain { get; set; }

        public uint NumberMoreThanXInSideboard { get; set; }

        public uint NumberMoreThan0InSideboard { get; set; }

        public uint NumberBannedCards { get; set; }

        public uint NumberBannedAsCommanderCards { get; set; }

        public uint NumberEmergencyBannedCards { get; set; }

        public uint NumberTooManyCardsByTitle { get; set; }

        public uint NumberNonFormatCard { get; set; }

        public uint NumberUnknownCards { get; set; }

        public uint NumberInvalidCardsForCommander { get; set; }

        /// <summary>
        /// Distinct title ids from CardQuantityOverQuota errors. It starts empty rather than null,
        /// and IsValid needs it empty.
        /// </summary>
        public HashSet<uint> CardTitlesOverRestrictedListQuota { get; set; } = new HashSet<uint>();

        /// <summary>
        /// Checks rarities in order Common, Uncommon, Rare, MythicRare and stops with false at the
        /// first inventory count below its total. For example, needing 3 rares with 2 in the
        /// inventory gives false, even if every other rarity is covered.
        /// </summary>
        public bool IsCraftable(IReadOnlyDictionary<Rarity, uint> wildcardInventory)
        {
            if (NumberOfUnownedUncraftableCards != 0)
            {
                return false;
            }

            if (!wildcardInventory.TryGetValue(Rarity.Common, out var num) || num >= NumberOfCommonWCNeeded)
            {

                if (!wildcardInventory.TryGetValue(Rarity.Uncommon, out num) || num >= NumberOfUncommonWCNeeded)
                {
                    if (!wildcardInventory.TryGetValue(Rarity.Rare, out num) || num >= NumberOfRareWCNeeded)
                    {
                        if (!wildcardInventory.TryGetValue(Rarity.MythicRare, out num) || num >= NumberOfMythicRareWCNeeded)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Covers size, sideboard, per-title, unknown-card and commander problems; ownership, ban
        /// and format-membership counts never make a deck malformed.
        /// </summary>
        public bool IsMalformed =>
            NumberLessThanRequiredInMain > 0
            || NumberMoreThanRequiredInMain > 0
            || NumberMoreThanXInSideboard > 0
            || NumberMoreThan0InSideboard > 0
            || NumberTooManyCardsByTitle > 0
            || NumberUnknownCards > 0
            || HasCommanderButShouldNot
            || HasNoCommanderButShould
            || HasInvalidCommander
            || NumberInvalidCardsForCommander != 0;

        /// <summary>
        /// It is valid to have an un-owned card, but you can't submit until its below quantity.
        /// </summary>
        public bool CanSave => !HasMoreThanXInDeck && NumberMoreThanXInSideboard == 0;

        /// <summary>
        /// This dictionary includes only count of cards we don't own, but we could craft.
        /// </summary>
        public Dictionary<Rarity, int> GetUnownedCardCountsByRarity()
        {
            // Only rarities with a positive total get an entry, so a deck needing no WCs yields an
            // empty dictionary.
            Dictionary<Rarity, int> unownedCardCountsByRarity = new Dictionary<Rarity, int>();
            if (NumberOfCommonWCNeeded > 0)
            {
                unownedCardCountsByRarity[Rarity.Common] = (int)NumberOfCommonWCNeeded;
            }

            if (NumberOfUncommonWCNeeded > 0)
            {
                unownedCardCountsByRarity[Rarity.Uncommon] = (int)NumberOfUncommonWCNeeded;
            }

            if (NumberOfRareWCNeeded > 0)
            {
                unownedCardCountsByRarity[Rarity.Rare] = (int)NumberOfRareWCNeeded;
            }

            if (NumberOfMythicRareWCNeeded > 0)
            {
                unownedCardCountsByRarity[Rarity.MythicRare] = (int)NumberOfMythicRareWCNeeded;
            }

            return unownedCardCountsByRarity;
        }
    }
}
