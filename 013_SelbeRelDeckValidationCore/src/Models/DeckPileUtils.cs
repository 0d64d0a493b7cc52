/*
 * Maps a DeckPile value to the card list it names in the context's deck, so passes can reach any
 * pile through one call.
 */
using SelbeRel.Enums.Deck;
using System;
using System.Collections.Generic;
using SelbeRel.DeckValidation.Core.Utilities;
using Vellerel.Unification.Models.Deck;

namespace SelbeRel.DeckValidation.Core.Models
{
    internal static class DeckPileUtils
    {
        internal static IReadOnlyList<DeckCard> InDeck(this DeckPile pile, DeckValidationContext context)
        {
            IReadOnlyList<DeckCard> cards;
            switch (pile)
            {
                case DeckPile.MainDeck:
                    cards = context.Deck.MainDeck;
                    break;
                case DeckPile.Sideboard:
                    // The sideboard is taken through the format's sideboard behavior rather than
                    // read directly from the deck.
                    cards = context.Deck.GetSideboardToValidate(context.FormatConfig.SideboardBehavior);
                    break;
                case DeckPile.CommandZone:
                    cards = context.Deck.CommandZone;
                    break;
                default:
                    // Any value other than the three listed piles throws.
                    throw new ArgumentOutOfRangeException(nameof(pile), pile, null);
            }

            // A null pile list becomes an empty array, so callers can count and index it without
            // null checks.
            return cards ?? Array.Empty<DeckCard>();
        }
    }
}
