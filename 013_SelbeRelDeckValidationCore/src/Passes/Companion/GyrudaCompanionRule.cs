/*
 * Accepts a card for this companion only when CardDataCore.ManaValue is even, with no exemption
 * for lands, and exposes the rule through one Instance because the constructor is private.
 */
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Deck;
using SelbeRel.Enums.Card;

namespace SelbeRel.DeckValidation.Core.Passes.Companion;

internal class GyrudaCompanionRule : CompanionRuleValidationPassPerCard
{
    internal static readonly GyrudaCompanionRule Instance = new GyrudaCompanionRule();

    private GyrudaCompanionRule() {}

    protected override uint CompanionTitleId => 428567;

    protected override bool CardIsValid(IDeckValidationCardDataLookup cardDataLookup, ICardInfo card)
    {
        // Example: mana value 0, 2 or 4 passes and 3 fails.
        return CardDataCore.ManaValue(card) % 2 == 0;
    }
}
