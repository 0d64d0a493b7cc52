/*
 * Models a deck as five lists: main deck, sideboard, command zone, companions and card skins.
 * CopyTo overwrites an existing deck's lists with new element objects. IsEqual compares two decks
 * zone by zone and ignores order.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Deck
{
    /// <summary>
    /// Pairs a GrpId with a CCV string; Deck.IsEqual treats two skins as equal when both values
    /// match.
    /// </summary>
    public class CardSkin
    {
        public long GrpId;
        public string CCV;
        public CardSkin(long grpId, string ccv)
        {
            GrpId = grpId;
            CCV = ccv;
        }
    }


    public class Deck
    {
        public List<DeckCard> MainDeck;
        public List<DeckCard> Sideboard;
        public List<DeckCard> CommandZone;
        public List<DeckCard> Companions;
        public List<CardSkin> CardSkins;

        /// <summary>
        /// Every list starts empty so CopyTo and IsEqual can call Clear and Count without null
        /// checks.
        /// </summary>
        public Deck()
        {
            Sideboard = new List<DeckCard>();
            MainDeck = new List<DeckCard>();
            CommandZone = new List<DeckCard>();
            Companions = new List<DeckCard>();
            CardSkins = new List<CardSkin>();
        }

        /// <summary>
        /// Each zone is cleared and refilled with new DeckCard and CardSkin objects, so the target
        /// shares no elements with this deck and later quantity changes on one do not reach the
        /// other.
        /// </summary>
        public void CopyTo(Deck other)
        {
            other.MainDeck.Clear();
            foreach (DeckCard card in MainDeck)
            {
                other.MainDeck.Add(new DeckCard(card.cardId, card.quantity));
            }

            other.Sideboard.Clear();
            foreach (DeckCard card in Sideboard)
            {
                other.Sideboard.Add(new DeckCard(card.cardId, card.quantity));
            }

            other.CommandZone.Clear();
            foreach (DeckCard card in CommandZone)
            {
                other.CommandZone.Add(new DeckCard(card.cardId, card.quantity));
            }

            other.Companions.Clear();
            foreach (DeckCard card in Companions)
            {
                other.Companions.Add(new DeckCard(card.cardId, card.quantity));
            }

            other.CardSkins.Clear();
            foreach (CardSkin skin in CardSkins)
            {
                other.CardSkins.Add(new CardSkin(skin.GrpId, skin.CCV));
            }
        }

        public bool IsEqual(Deck other)
        {
            // Zone sizes are checked first, so the lookups below only need to search in one
            // direction.
            if (MainDeck.Count != other.MainDeck.Count || Sideboard.Count != other.Sideboard.Count ||
                CommandZone.Count != other.CommandZone.Count || Companions.Count != other.Companions.Count ||
                CardSkins.Count != other.CardSkins.Count)
            {
                return false;
            }

            // For each entry here, other must hold some entry with the same cardId and quantity.
            // Order is ignored, so [(5,2),(7,1)] equals [(7,1),(5,2)]. A match is not removed once
            // found, so one entry in other can satisfy several entries here.
            foreach (DeckCard myCard in MainDeck)
            {
                if (!other.MainDeck.Exists(c => myCard.cardId == c.cardId && myCard.quantity == c.quantity))
                {
                    return false;
                }
            }

            foreach (DeckCard myCard in Sideboard)
            {
                if (!other.Sideboard.Exists(c => myCard.cardId == c.cardId && myCard.quantity == c.quantity))
                {
                    return false;
                }
            }

            foreach (DeckCard myCard in CommandZone)
            {
                if (!other.CommandZone.Exists(c => myCard.cardId == c.cardId && myCard.quantity == c.quantity))
                {
                    return false;
                }
            }

            foreach (DeckCard myCard in Companions)
            {
                if (!other.Companions.Exists(c => myCard.cardId == c.cardId && myCard.quantity == c.quantity))
                {
                    return false;
                }
            }

            foreach (CardSkin skin in CardSkins)
            {
                if (!other.CardSkins.Exists(s => skin.GrpId == s.GrpId && skin.CCV == s.CCV))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
