/*
 * Checks a card in a fixed order. Title 487855 is rejected outright and any non-creature passes. A
 * creature passes only with one of five listed subtypes or with ability reference 74.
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

internal class KaheeraCompanionRule : CompanionRuleValidationPassPerCard
{
    internal static readonly KaheeraCompanionRule Instance = new KaheeraCompanionRule();
    private KaheeraCompanionRule() {}

    protected override uint CompanionTitleId => 428579;

    protected override bool CardIsValid(IDeckValidationCardDataLookup cardDataLookup, ICardInfo card)
    {
        // This test runs before the creature test, so this title fails even if it would match a
        // listed subtype or the ability.
        if (card.TitleId == 487855)
            return false;

        if (!card.CardTypes.Contains(CardType.Creature))
            return true;

        foreach (var subType in card.SubTypes)
        {
            switch (subType)
            {
                case SubType.Beast:
                case SubType.Cat:
                case SubType.Dinosaur:
                case SubType.Elemental:
                case SubType.Nightmare:
                    return true;
            }
        }

        // Reached only by creatures with none of the listed subtypes, so this ability reference is
        // their last way to pass.
        foreach (var ability in card.AbilityReferences)
        {
            if (ability == 74)
                return true;
        }

        return false;
    }
}
