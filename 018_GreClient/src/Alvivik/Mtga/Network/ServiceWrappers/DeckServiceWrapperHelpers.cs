/*
 * Static converters from two server deck shapes to the client's summary and contents models.
 * Summaries copy id, name and description and take the format from the attribute list. Contents
 * get one pile per deck section through AddPile, plus the card skins. The Net overloads read each
 * collection without a null check. The other overloads treat a missing collection as empty.
 */
using System.Collections.Generic;
using System.Linq;
using Vellerel.Mtga.Decks;
using Vellerel.Unification.Models.Deck;
using Vellerel.Unification.Models.Events;
using Net = SelbeRel.Models.Network;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	/// <summary>
	/// Turns the server's deck summaries and deck contents, protobuf or JSON, into the client's.
	/// The format is the summary's "Format" attribute.
	/// </summary>
	public static class DeckServiceWrapperHelpers
	{
		public const string FormatAttribute = "Format";

		public static Client_DeckSummary ToClientModel(Net.DeckSummaryV3 summary)
		{
			// Format is the value of the first attribute named "Format". With attributes
			// Format=Standard and Format=Historic it is "Standard". With none it is an empty
			// string.
			return new Client_DeckSummary
			{
				DeckId = summary.DeckId,
				Name = summary.Name,
				Description = summary.Description,
				Format = summary.Attributes.FirstOrDefault(a => a.Name == FormatAttribute)?.Value ?? string.Empty
			};
		}

		public static Client_DeckSummary ToClientModel(DTO_DeckSummaryV3 summary)
		{
			// Here Attributes itself may be null, which also gives an empty format.
			return new Client_DeckSummary
			{
				DeckId = summary.DeckId,
				Name = summary.Name,
				Description = summary.Description,
				Format = summary.Attributes?.FirstOrDefault(a => a.name == FormatAttribute)?.value ?? string.Empty
			};
		}

		public static Client_DeckContents ToClientModel(Net.Deck deck)
		{
			var contents = new Client_DeckContents();
			// Each Select only describes the pile; AddPile's ToList is where the cards are read.
			AddPile(contents, EDeckPile.Main, deck.MainDeck.Select(c => new CardInDeck(c.CardId, c.Quantity)));
			AddPile(contents, EDeckPile.Sideboard, deck.Sideboard.Select(c => new CardInDeck(c.CardId, c.Quantity)));
			AddPile(contents, EDeckPile.CommandZone, deck.CommandZone.Select(c => new CardInDeck(c.CardId, c.Quantity)));
			AddPile(contents, EDeckPile.Companions, deck.Companions.Select(c => new CardInDeck(c.CardId, c.Quantity)));
			contents.Skins.AddRange(deck.CardSkins.Select(s => new Client_CardSkin { GrpId = s.GrpId, CCV = s.CCV }));
			return contents;
		}

		public static Client_DeckContents ToClientModel(Deck deck)
		{
			var contents = new Client_DeckContents();
			// A null section passes null to AddPile, which then adds no pile.
			AddPile(contents, EDeckPile.Main, deck.MainDeck?.Select(c => new CardInDeck(c.cardId, c.quantity)));
			AddPile(contents, EDeckPile.Sideboard, deck.Sideboard?.Select(c => new CardInDeck(c.cardId, c.quantity)));
			AddPile(contents, EDeckPile.CommandZone, deck.CommandZone?.Select(c => new CardInDeck(c.cardId, c.quantity)));
			AddPile(contents, EDeckPile.Companions, deck.Companions?.Select(c => new CardInDeck(c.cardId, c.quantity)));
			// A null skin list falls back to an empty sequence, because AddRange throws on null.
			contents.Skins.AddRange(deck.CardSkins?.Select(s => new Client_CardSkin { GrpId = s.GrpId, CCV = s.CCV }) ?? Enumerable.Empty<Client_CardSkin>());
			return contents;
		}

		/// <summary>A pile without cards is left out.</summary>
		private static void AddPile(Client_DeckContents contents, EDeckPile pile, IEnumerable<CardInDeck> cards)
		{
			// With this check Piles never holds a null or empty list, so callers test for the key
			// rather than for the count.
			List<CardInDeck> list = cards?.ToList();
			if (list != null && list.Count > 0)
			{
				// Assigning through the indexer replaces any list already stored under the same
				// pile.
				contents.Piles[pile] = list;
			}
		}
	}
}
