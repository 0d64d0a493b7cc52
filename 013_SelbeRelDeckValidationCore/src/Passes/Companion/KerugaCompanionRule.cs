/*
 * Accepts lands whatever their mana value, and any other card whose CardDataCore.ManaValue is at
 * least 3. The rule is reached through the single Instance made by the private constructor.
 */
using System;
using System.Linq;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Deck;
using SelbeRel.Enums.Card;

namespace SelbeRel.DeckValidation.Core.Passes.Companion;

internal class KerugaCompanionRule : CompanionRuleValidationPassPerCard
{
    internal static readonly KerugaCompanionRule Instance = new KerugaCompanionRule();

    private KerugaCompanionRule() {}

    protected override uint CompanionTitleId => 428582;

    protected override bool CardIsValid(IDeckValidationCardDataLookup cardDataLookup, ICardInfo card)
    {
        // Example: a nonland card with mana value 2 fails and one with mana value 3 passes.
        return card.CardTypes.Contains(CardType.Land) || CardDataCore.ManaValue(card) >= 3;
    }
}
