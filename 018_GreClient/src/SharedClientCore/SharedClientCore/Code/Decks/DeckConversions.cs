/*
 * Converts two deck shapes, the event model's DeckInfo and the client's Client_Deck, into the
 * shared unification Deck, carrying each card as an id and quantity pair. ConvertibleToDeck wraps
 * whichever of the two it was given, so a caller can accept either type and call Convert once.
 */
using System.Collections.Generic;
using System.Linq;
using SelbeRel.DeckValidation.Core.Interfaces;
using Vellerel.Mtga.Decks;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Unification.Models.Deck;
using Vellerel.Unification.Models.Events;
using Deck = Vellerel.Unification.Models.Deck.Deck;
using CardSkin = Vellerel.Unification.Models.Deck.CardSkin;
using DeckInfo = Vellerel.Unification.Models.Events.DeckInfo;

namespace SharedClientCore.SharedClientCore.Code.Decks
{
	public static class DeckConversions
	{
		public static Deck ConvertToDeck(IFormatConfig formatConfig, DeckInfo deck)
		{
			return new Vellerel.Unification.Models.Deck.Deck
			{
				MainDeck = deck.mainDeck.Select(ConvertToDeckCard).ToList(),
				Sideboard = deck.sideboard.Select(ConvertToDeckCard).ToList(),
				CommandZone = deck.commandZone.Select(ConvertToDeckCard).ToList(),
				Companions = deck.companion == null
					? new()
					: new List<DeckCard> { ConvertToDeckCard(deck.companion) },
				CardSkins = deck.cardSkins.Select(cs => new CardSkin(cs.GrpId, cs.CCV)).ToList()
			};
		}

		private static DeckCard ConvertToDeckCard(CardInDeck cardInDeck)
		{
			return new DeckCard(cardInDeck.Id, cardInDeck.Quantity);
		}

		public static Deck ConvertToDeck(IFormatConfig formatConfig, Client_Deck deck)
		{
			List<DeckCard> sideboard = ConvertPile(deck, EDeckPile.Sideboard);
			return new Vellerel.Unification.Models.Deck.Deck()
			{
				MainDeck = ConvertPile(deck, EDeckPile.Main),
				Sideboard = sideboard,
				CommandZone = ConvertPile(deck, EDeckPile.CommandZone),
				Companions = ConvertPile(deck, EDeckPile.Companions),
				CardSkins = deck.Contents.Skins.Select(cs => new CardSkin(cs.GrpId, cs.CCV)).ToList()
			};
		}

		private static List<DeckCard> ConvertPile(Client_Deck source, EDeckPile pile)
		{
			// A pile missing from the dictionary yields null here, so the coalesce turns it into
			// an empty list rather than a null pile.
			return source.Contents.Piles.GetValueOrDefault(pile)?.Select(c =>
				new DeckCard(c.Id, c.Quantity)).ToList() ?? new List<DeckCard>();
		}
	}
	
	/// <summary>
	/// Holds at most one source deck, filled by whichever implicit conversion created it.
	/// </summary>
	public class ConvertibleToDeck
	{
		private readonly DeckInfo _deckInfo;
		private readonly Client_Deck _clientDeck;

		private ConvertibleToDeck(DeckInfo deck)
		{
			_deckInfo = deck;
		}

		private ConvertibleToDeck(Client_Deck deck)
		{
			_clientDeck = deck;
		}
		
		/// <summary>
		/// Converting a null DeckInfo still yields a non-null wrapper, but with both fields null,
		/// so its Convert returns null.
		/// </summary>
		public static implicit operator ConvertibleToDeck(DeckInfo deckInfo)
		{
			return new ConvertibleToDeck(deckInfo);
		}

		public static implicit operator ConvertibleToDeck(Client_Deck clientDeck)
		{
			return new ConvertibleToDeck(clientDeck);
		}

		public Deck Convert(IFormatConfig formatConfig)
		{
			// DeckInfo is checked first; if neither field is set, the result is null.
			if (_deckInfo != null)
				return DeckConversions.ConvertToDeck(formatConfig, _deckInfo);
			if (_clientDeck != null)
				return DeckConversions.ConvertToDeck(formatConfig, _clientDeck);
			return null;
		}
	}
}
