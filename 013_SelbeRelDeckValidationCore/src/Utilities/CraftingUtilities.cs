/*
 * Picks the wildcard rarity for crafting a title as the lowest Rarity value among its eligible
 * printings, with null when none exist.
 */
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.Enums.Card;
using System.Collections.Generic;
using System.Linq;

namespace SelbeRel.DeckValidation.Core.Utilities
{
    public static class CraftingUtilities
    {
        public static Rarity? GetWildCardRarityForCrafting(IDeckValidationCardDataLookup cardDataSource, IDesignerCardMetaData designerCardMetaData, uint titleId)
        {
            IEnumerable<Rarity?> printedRarities = CardDataCore.GetAllPrintedRarities(cardDataSource, designerCardMetaData, titleId).Cast<Rarity?>();
            Rarity? oldestRarity = printedRarities.DefaultIfEmpty().Min();
            // A Land result is mapped to Common; any other rarity, or null, is returned unchanged.
            return oldestRarity == Rarity.Land ? Rarity.Common : oldestRarity;
        }
    }
}
