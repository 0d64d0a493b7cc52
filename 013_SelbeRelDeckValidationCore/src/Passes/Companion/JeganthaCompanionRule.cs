/*
 * Rejects a card whose mana cost, once converted by ManaColorUtilities.ConvertToManaQuantity,
 * holds two entries with the same count, symbol and, for hybrids, alternate symbol. A cost that
 * converts to no entries passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Deck;
using SelbeRel.Enums.Card;

namespace SelbeRel.DeckValidation.Core.Passes.Companion;

internal class JeganthaCompanionRule : CompanionRuleValidationPassPerCard
{
    internal static readonly JeganthaCompanionRule Instance = new JeganthaCompanionRule();
    private JeganthaCompanionRule() {}

    protected override uint CompanionTitleId => 428571;

    protected override bool CardIsValid(IDeckValidationCardDataLookup cardDataLookup, ICardInfo card)
    {
        var manaCost = ManaColorUtilities.ConvertToManaQuantity(card.ManaCost);
        if (manaCost.Count == 0) return true;

        HashSet<int> symbolIds = new();
        symbolIds.Clear();
        foreach (var item in manaCost)
        {
            // Each entry becomes one hash of count and symbol, plus the alternate symbol only for
            // hybrids. Two hybrids that share a main symbol but differ in their alternate stay
            // distinct.
            var hashCode = new HashCode();
            hashCode.Add(item.Count);
            hashCode.Add(item.Symbol);
            if (item.Hybrid)
            {
                hashCode.Add(item.AltSymbol);
            }

            // HashSet.Add returns false on a repeat, which ends the check early.
            if (!symbolIds.Add(hashCode.ToHashCode()))
                return false;
        }

        return true;
    }
}
