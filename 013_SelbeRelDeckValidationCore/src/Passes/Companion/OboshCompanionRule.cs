using System;
using System.Linq;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Deck;
using SelbeRel.Enums.Card;

namespace SelbeRel.DeckValidation.Core.Passes.Companion;

internal class OboshCompanionRule : CompanionRuleValidationPassPerCard
{
    internal static readonly OboshCompanionRule Instance = new OboshCompanionRule();
    private OboshCompanionRule() {}

    protected override uint CompanionTitleId => 428595;

    protected override bool CardIsValid(IDeckValidationCardDataLookup cardDataLookup, ICardInfo card)
    {
        // Lands always pass; every other card needs an odd mana value.
        return card.CardTypes.Contains(CardType.Land) || CardDataCore.ManaValue(card) % 2 == 1;
    }
}
