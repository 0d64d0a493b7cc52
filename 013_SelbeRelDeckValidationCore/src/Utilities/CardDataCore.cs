/*
 * Extension helpers answer card questions for validation: land and permanent types,
 * colour-identity fit, copy limits, craftability and collectibility. MaxUsable decides a per-title
 * copy limit from the card, the format's rarity quotas and the printed rarities.
 * GetAllPrintedRarities feeds MaxUsable and crafting. IsCardCraftable and IsCardCollectible read
 * time windows from designer metadata against the current UTC time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Enums.Card;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.Content.Loading.Grpd.Models;

namespace SelbeRel.DeckValidation.Core.Utilities
{
    internal static class CardDataCore
    {
        internal const uint ABIL_ID_CHANGELING = 74;

        /// <summary>
        /// IsPrimaryBasicLand checks a card only against these title ids, not against its
        /// supertypes or card types.
        /// </summary>
        private static readonly HashSet<uint> PrimaryBasicLandsTitleIds = new HashSet<uint>()
        {
            647,
            648,
            652,
            653,
            1250,
        };

        /// <summary>
        /// Null SuperTypes yields false, and a card also needs the Land card type to count.
        /// </summary>
        internal static bool IsBasicLand(this ICardInfo cardInfo)
            => cardInfo.SuperTypes != null &&
               cardInfo.SuperTypes.Contains(SuperType.Basic) &&
               cardInfo.IsLand();

        /// <summary>
        /// True when every colour of the card's identity is in the given identity, so a colourless
        /// card fits any identity.
        /// </summary>
        internal static bool IsWithinColorIdentity(this ICardInfo cardInfo, IReadOnlyCollection<ManaColor> colorIdentity)
            => cardInfo.ColorIdentity.All(colorIdentity.Contains);

        internal static bool IsPrimaryBasicLand(this ICardInfo cardInfo)
            => PrimaryBasicLandsTitleIds.Contains(cardInfo.TitleId);

        /// <summary>
        /// Null CardTypes yields false rather than throwing.
        /// </summary>
        internal static bool IsLand(this ICardInfo cardInfo)
            => cardInfo.CardTypes?.Contains(CardType.Land) ?? false;

        internal static bool IsPermanentCard(this ICardInfo card)
            => card.CardTypes?.Any(IsPermanentType) ?? false;

        internal static bool IsPermanentType(this CardType cardType)
        {
            switch (cardType)
            {
                case CardType.Creature:
                case CardType.Planeswalker:
                case CardType.Battle:
                case CardType.Land:
                case CardType.Artifact:
                case CardType.Enchantment:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Basic lands give 1 and every other card gives NONBASIC_MAX_OWNABLE (4).
        /// </summary>
        internal static uint MaxCollected(this ICardInfo cardInfo) => (!cardInfo.IsBasicLand()) ? (uint)CardLogic.NONBASIC_MAX_OWNABLE : (uint)1;

        /// <summary>
        /// Precedence is an explicit DeckLimit first, then the highest positive rarity quota among
        /// the title's printed rarities, then a default of 4 for nonbasics or 250 for basic lands.
        /// For example, printed Common and Rare with quotas Common Max 4 and Rare Max 1 gives 4. If
        /// no printed rarity has a positive quota, DefaultIfEmpty yields a null int?, Max returns
        /// null, and the default applies.
        /// </summary>
        internal static uint MaxUsable(this ICardInfo cardInfo, IDeckValidationCardDataLookup cardDataSource, IDesignerCardMetaData designerCardMetaData, IFormatConfig format)
        {
            if (cardInfo.DeckLimit != null)
                return (uint)cardInfo.DeckLimit;

            if (format.HasRarityPerCardQuotas())
            {
                var maxForRarityQuotas = GetAllPrintedRarities(cardDataSource, designerCardMetaData, titleId: cardInfo.TitleId)
                    .SelectMany(rarity =>
                        format.RarityPerCardQuotas.TryGetValue(rarity, out var quota) && quota.Max > 0
                        ? new int?[] { quota.Max }
                        : Array.Empty<int?>())
                    .DefaultIfEmpty()
                    .Max();
                if (maxForRarityQuotas != null)
                    return (uint)maxForRarityQuotas;
            }

            return !cardInfo.IsBasicLand() ? (uint)CardLogic.NONBASIC_MAX_OWNABLE : (uint)CardLogic.DECK_TOTAL_MAX;
        }

        /// <summary>
        /// Requires exactly one linked face that resolves to a primary printing. When no linked
        /// printing is found, parentCard falls back to the card itself.
        /// </summary>
        internal static bool IsSpecializeCardBackFace(ICardInfo cardInfo, IDeckValidationCardDataLookup cardDataSource, out ICardInfo parentCard)
        {
            ICardInfo pCard = null;
            bool isSpecializeCardBackFace = cardInfo.LinkedFacesType == (uint)LinkedFace.SpecializeChild
                && cardInfo.LinkedFaces.Count == 1
                && cardDataSource.TryGetPrinting(cardInfo.LinkedFaces[0], out pCard)
                && pCard.IsPrimaryCard;

            parentCard = pCard ?? cardInfo;

            return isSpecializeCardBackFace;
        }

        internal static bool IsValidBrawlCommanderCardType(ICardInfo card)
        {
            // Commander needs to be a legendary creature, planeswalker, or be a vehicle or spacecraft with a set base power and toughness
            if (!card.SuperTypes.Contains(SuperType.Legendary)) { return false; }

            if (card.CardTypes.Contains(CardType.Creature) || card.CardTypes.Contains(CardType.Planeswalker))
                return true;

            // Artifacts qualify only as Vehicles or Spacecraft that have both a power and a
            // toughness string.
            if (card.CardTypes.Contains(CardType.Artifact))
            {
                if ((card.SubTypes.Contains(SubType.Vehicle) || card.SubTypes.Contains(SubType.Spacecraft)) &&
                    !string.IsNullOrEmpty(card.PowerString) && !string.IsNullOrEmpty(card.ToughnessString))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A card missing from NonCraftable is craftable. A listed card is craftable only inside
        /// its window, where MinValue means that bound is open. A listed entry with both bounds at
        /// MinValue returns false, so it is never craftable.
        /// </summary>
        internal static bool IsCardCraftable(IDesignerCardMetaData designerCardMetadata, uint grpID)
        {
            if (!designerCardMetadata.NonCraftable.TryGetValue(grpID, out CardConfig cardConfig))
                return true;
            var now = DateTime.UtcNow;
            if (cardConfig.StartTime != DateTime.MinValue && now < cardConfig.StartTime)
                return false;
            if (cardConfig.EndTime != DateTime.MinValue && now > cardConfig.EndTime)
                return false;

            return cardConfig.StartTime != DateTime.MinValue || cardConfig.EndTime != DateTime.MinValue;
        }

        internal static bool IsCardCollectible(IDesignerCardMetaData designerCardMetadata, ICardInfo cardInfo)
        {
            // Non-primary printings are never collectible, whatever the metadata says.
            if (!cardInfo.IsPrimaryCard)
                return false;

            if (!designerCardMetadata.NonCollectible.TryGetValue(cardInfo.Id, out CardConfig cardConfig))
                return true;

            var now = DateTime.UtcNow;
            if (cardConfig.StartTime != DateTime.MinValue && now < cardConfig.StartTime)
                return false;
            if (cardConfig.EndTime != DateTime.MinValue && now > cardConfig.EndTime)
                return false;

            // This uses the same window rule as IsCardCraftable, but is keyed on the printing's Id
            // in NonCollectible.
            return cardConfig.StartTime != DateTime.MinValue || cardConfig.EndTime != DateTime.MinValue;
        }

        /// <summary>
        /// The mana cost is parsed into per-symbol quantities, and each one's mana value is summed.
        /// </summary>
        internal static long ManaValue(this ICardInfo cardInfo)
        {
            var manaQuantities = ManaColorUtilities.ConvertToManaQuantity(cardInfo.ManaCost);
            return manaQuantities.Sum(x => x.ToManaValue());
        }

        /// <summary>
        /// The wrapper type supplies its own lookup. Otherwise the title's printings are filtered
        /// to primary, craftable and collectible ones, and their distinct rarities are returned.
        /// </summary>
        public static IEnumerable<Rarity> GetAllPrintedRarities(IDeckValidationCardDataLookup cardDataSource, IDesignerCardMetaData designerCardMetaData, uint titleId) =>
            cardDataSource is DeckValidationCardDataSourceWrapper wrapper
                ? wrapper.GetAllPrintedRarities(designerCardMetaData, titleId)
                : cardDataSource.PrintingsForTitleId(titleId).Where(p => p.IsPrimaryCard && IsCardCraftable(designerCardMetaData, p.Id) && IsCardCollectible(designerCardMetaData, p)).Select(p => p.Rarity).Distinct();
    }
}
