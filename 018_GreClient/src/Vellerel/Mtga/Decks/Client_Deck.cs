using System;
using System.Collections.Generic;
using Vellerel.Unification.Models.Events;

namespace Vellerel.Mtga.Decks
{
	/// <summary>
	/// A player's deck as the client holds it: its summary and its contents.
	/// </summary>
	public class Client_Deck
	{
		public Client_DeckSummary Summary { get; }

		public Client_DeckContents Contents { get; }

		public Client_Deck(Client_DeckSummary summary, Client_DeckContents contents)
		{
			Summary = summary ?? new Client_DeckSummary();
			Contents = contents ?? new Client_DeckContents();
		}
	}

	public class Client_DeckSummary
	{
		public Guid DeckId;

		public string Name = string.Empty;

		public string Format = string.Empty;

		public string Description = string.Empty;
	}

	/// <summary>
	/// The cards of each pile and the card styles chosen for the deck; a pile with no cards may be
	/// absent.
	/// </summary>
	public class Client_DeckContents
	{
		public Dictionary<EDeckPile, List<CardInDeck>> Piles = new Dictionary<EDeckPile, List<CardInDeck>>();

		public List<Client_CardSkin> Skins = new List<Client_CardSkin>();
	}
}
