/*
 * Flags main-deck nonland titles held in more than one copy, and filters cards so that each
 * nonland title keeps to one copy. The default validity takes a snapshot of main-deck quantities
 * per title. Validate adds one error per offending title to the shared validity instead of
 * returning false. The validity's filters read that snapshot, one for cards already in the deck
 * and one for cards that could be added.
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

internal class LutriCompanionRule : CompanionRuleValidationPass<EmptyKey, LutriCompanionRule.LutriCompanionValidity>
{
    internal static readonly LutriCompanionRule Instance = new LutriCompanionRule();

    private LutriCompanionRule() { }
    
    protected override uint CompanionTitleId => 428590;

    public override IReadOnlyCollection<ContextType> RequiredContext => new[] { ContextType.SideboardCompanions, ContextType.CardQuantitiesByTitleId };

    /// <summary>
    /// Iterates over EmptyKey.InstanceArray, so the check does not vary by key.
    /// </summary>
    protected override IEnumerable<EmptyKey> CompanionIterations(DeckValidationContext context)
    {
        return EmptyKey.InstanceArray;
    }

    protected override LutriCompanionValidity DefaultCompanionValidity(DeckValidationContext context)
    {
        // When there is no main-deck pile the map is empty, so every title reads as quantity 0 in
        // the filters.
        return new LutriCompanionValidity(
            context.CardQuantitiesByPileByTitleId.GetValueOrDefault(DeckPile.MainDeck)?.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.HaveQuantity) ?? new Dictionary<uint, uint>()
            );
    }

    protected override bool Validate(DeckValidationContext context, EmptyKey iterationKey)
    {
        context.CardQuantitiesByPileByTitleId.TryGetValue(DeckPile.MainDeck, out var titleValidationInfos);

        // if titleValidationInfos == null, the main deck has no cards, so let's simply pass the validation.
        if (titleValidationInfos is null) return true;

        // Lands are skipped, so any number of copies of a land never produces an error.
        var excessiveCardsInDeck =
            titleValidationInfos
                .Values
                .Where(kvp => !kvp.CardInfo.CardTypes.Contains(CardType.Land) && kvp.HaveQuantity > 1)
                .ToArray();

        var companionValidity = GetCompanionValidity(context);

        // if excessiveCardsInDeck has any entries, we are invalid
        if (excessiveCardsInDeck.Length > 0)
        {
            foreach (var excessiveCard in excessiveCardsInDeck)
            {
                companionValidity.Errors.Add(new ValidationErrorInfo(titleId: excessiveCard.CardInfo.TitleId));
            }
        }

        // Returns true even after errors were recorded, because the failure travels in
        // companionValidity.Errors.
        return true;
    }

    public class LutriCompanionValidity : CompanionValidity
    {
        private readonly Dictionary<uint, uint> _titlesInDeck;

        public LutriCompanionValidity(Dictionary<uint, uint> titlesInDeck)
        {
            _titlesInDeck = titlesInDeck;
        }

        public override bool CardInDeckFilter(ICardInfo card)
        {
            // A title already in the deck fits while it has at most one copy. Example: quantity 1
            // passes and quantity 2 fails.
            return card.CardTypes.Contains(CardType.Land) || _titlesInDeck.GetValueOrDefault(card.TitleId) <= 1;
        }

        public override bool CardPoolFilter(ICardInfo card)
        {
            // A nonland title passes only when the deck holds no copy of it, so adding one keeps
            // its count at one.
            return card.CardTypes.Contains(CardType.Land) || _titlesInDeck.GetValueOrDefault(card.TitleId) == 0;
        }

        public override bool Equals(CompanionValidity other)
        {
            var otherRefined = other as LutriCompanionValidity;
            if (otherRefined is null) return false;
            if (ReferenceEquals(this, other)) return true;

            // Errors must match in order, and the maps must hold the same keys with the same
            // quantities.
            return Errors.SequenceEqual(other.Errors)
                   && _titlesInDeck.Count == otherRefined._titlesInDeck.Count
                   && _titlesInDeck.All(
                       kvp => otherRefined._titlesInDeck.TryGetValue(kvp.Key, out uint titleValidationInfo)
                              && kvp.Value == titleValidationInfo);
        }

        public override int GetHashCode()
        {
            var hashCode = new HashCode();
            hashCode.Add(Errors);
            hashCode.Add(_titlesInDeck);
            return hashCode.ToHashCode();
        }
    }
}
