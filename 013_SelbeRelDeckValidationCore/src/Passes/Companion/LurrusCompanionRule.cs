/*
 * Accepts every card that CardDataCore.IsPermanentCard rejects. A permanent is accepted only when
 * its mana value is at most 2.
 */
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Deck;
using SelbeRel.Enums.Card;

namespace SelbeRel.DeckValidation.Core.Passes.Companion;

internal class LurrusCompanionRule : CompanionRuleValidationPassPerCard
{
    internal static readonly LurrusCompanionRule Instance = new LurrusCompanionRule();

    private LurrusCompanionRule() { }

    protected override uint CompanionTitleId => 428587;

    protected override bool CardIsValid(IDeckValidationCardDataLookup cardDataLookup, ICardInfo card)
    {
        // Example: a permanent of mana value 3 fails, while a non-permanent of any mana value
        // passes.
        return !CardDataCore.IsPermanentCard(card) || CardDataCore.ManaValue(card) <= 2;
    }
}
