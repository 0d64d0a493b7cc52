/*
 * Finds the card type shared by the most nonland cards in the main deck and command zone, then
 * checks that every card in those piles carries one of the resulting allowed types. Validate calls
 * CollectAllowedTypes once and merges its types into the shared UmoriCompanionValidity. It adds an
 * error when the check fails or when only lands remain allowed. The validity's filter then admits
 * cards by those types and lets title 487855 pass as a creature.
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

internal class UmoriCompanionRule : CompanionRuleValidationPass<EmptyKey, UmoriCompanionRule.UmoriCompanionValidity>
{
    internal static readonly UmoriCompanionRule Instance = new UmoriCompanionRule();

    private UmoriCompanionRule() {}

    protected override uint CompanionTitleId => 428606;

    protected override IEnumerable<EmptyKey> CompanionIterations(DeckValidationContext context)
    {
        return EmptyKey.InstanceArray;
    }

    protected override UmoriCompanionValidity DefaultCompanionValidity(DeckValidationContext context)
    {
        return new UmoriCompanionValidity();
    }

    protected override bool Validate(DeckValidationContext context, EmptyKey iterationKey)
    {
        var (areCardTypesAccumulatedValid, allowedTypes) = CollectAllowedTypes(context);
        
        var companionValidity = GetCompanionValidity(context);
        companionValidity.AllowedTypes.UnionWith(allowedTypes);

        // Example: with no cards at all the check passes but the allowed set is empty, so All is
        // true and an error with an empty type set is added.
        if (!areCardTypesAccumulatedValid) companionValidity.Errors.Add(new ValidationErrorInfo(cardTypes: allowedTypes));
        else if (allowedTypes.All(t => t == CardType.Land)) companionValidity.Errors.Add(new ValidationErrorInfo(cardTypes: new HashSet<CardType>()));
        return true;
    }

    private static (bool valid, HashSet<CardType> newAllowedTypes) CollectAllowedTypes(DeckValidationContext context)
    {
        HashSet<CardType> newAllowedTypes = new();

        // Ends as the highest count that any single type reaches among nonland cards.
        int maxIntersection = 0;
        int deckCardCount = 0;

        Dictionary<CardType, int> typesInDeck = new();

        var cards = new[] { DeckPile.MainDeck, DeckPile.CommandZone }
            .SelectMany(pile => context.PileContext(new PileKey(pile)).CardScopedContexts.Values.Select(c => c.Card))
            .ToArray();
        
        foreach (var card in cards)
        {
            if (!card.CardTypes.Contains(CardType.Land))
            {
                deckCardCount++;

                IEnumerable<CardType> cardTypesRefined = card.CardTypes;
                // This title is counted as a creature on top of its own types, which matches
                // GristException.
                if (card.TitleId == 487855) cardTypesRefined = cardTypesRefined.Append(CardType.Creature);
                foreach (CardType t in cardTypesRefined)
                {
                    int count = typesInDeck[t] = typesInDeck.GetValueOrDefault(t) + 1;
                    if (maxIntersection < count) maxIntersection = count;
                }
            }
        }

        // Example: of 10 nonland cards all are creatures and 3 are also artifacts. That gives
        // Creature=10 and Artifact=3, the max is 10, and only Creature is kept.
        foreach (var (t, count) in typesInDeck)
        {
            if (count >= maxIntersection) newAllowedTypes.Add(t);
        }

        // With tied types, each later type is dropped if some card has the first enumerated type
        // but lacks that type. Example: four artifact creatures tie at 4 and both types stay,
        // because every card has both.
        if (newAllowedTypes.Count > 1)
        {
            var ncards = newAllowedTypes.First();
            foreach (var typeToFilter in newAllowedTypes.Skip(1).ToArray())
            {
                bool typeToKeep = true;

                foreach (var card in cards)
                {
                    if (card.CardTypes.Contains(ncards) && !card.CardTypes.Contains(typeToFilter))
                    {
                        typeToKeep = false;
                        break;
                    }
                }

                if (!typeToKeep)
                    newAllowedTypes.Remove(typeToFilter);
            }
        }
        
        // Always allow lands.
        if (newAllowedTypes.Count > 0)
            newAllowedTypes.Add(CardType.Land);

        bool isAccumulatedCardTypesValid = true;
        // Every card, lands included, needs an allowed type or must meet GristException. The first
        // failure ends the loop, and with an empty set a deck of only lands fails.
        foreach (var card in cards)
        {
            bool cardIsValid = false;
            foreach (var type in newAllowedTypes)
            {
                if (card.CardTypes.Contains(type))
                {
                    cardIsValid = true;
                }
            }

            if (!cardIsValid && !GristException(newAllowedTypes, card))
            {
                isAccumulatedCardTypesValid = false;
                break;
            }
        }

        return (isAccumulatedCardTypesValid, newAllowedTypes);
    }

    private static bool GristException(HashSet<CardType> allowedTypes, ICardInfo card)
    {
        // Applies only when Creature is allowed, and then this title passes whatever its own
        // types.
        return card.TitleId == 487855 && allowedTypes.Contains(CardType.Creature);
    }

    internal class UmoriCompanionValidity : CompanionValidity
    {
        public readonly HashSet<CardType> AllowedTypes = new();

        /// <summary>
        /// A card fits when the deck has no type to share yet, when it has one of the allowed types,
        /// or through the creature exception of GristException.
        /// </summary>
        public override bool CardInDeckFilter(ICardInfo card)
        {
            return AllowedTypes.Count == 0 || card.CardTypes.Any(AllowedTypes.Contains) || GristException(AllowedTypes, card);
        }

        public override bool CardPoolFilter(ICardInfo card)
        {
            // Cards to add are judged by the same rule as cards already in the deck.
            return CardInDeckFilter(card);
        }
        
        public override bool Equals(CompanionValidity other)
        {
            var otherRefined = other as UmoriCompanionValidity;
            if (otherRefined is null) return false;
            if (ReferenceEquals(this, other)) return true;
            
            // AllowedTypes are compared as sets, ignoring order, while Errors must match in order.
            return Errors.SequenceEqual(other.Errors) && AllowedTypes.SetEquals(otherRefined.AllowedTypes);
        }
        
        public override int GetHashCode()
        {
            var hashCode = new HashCode();
            hashCode.Add(Errors);
            hashCode.Add(AllowedTypes);
            return hashCode.ToHashCode();
        }
    }
}
