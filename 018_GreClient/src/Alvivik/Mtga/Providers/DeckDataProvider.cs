using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Promises;
using Vellerel.Mtga.Decks;

namespace Alvivik.Mtga.Providers
{
	/// <summary>
	/// Holds the player's decks. It is marked dirty when the collection changes, since what the
	/// decks can be built from changed with it.
	/// </summary>
	public class DeckDataProvider
	{
		private readonly Dictionary<Guid, Client_Deck> _decks = new Dictionary<Guid, Client_Deck>();

		public bool IsDirty { get; private set; }

		public IReadOnlyList<Client_Deck> Decks => _decks.Values.ToList();

		/// <summary>
		/// Replaces the decks with one per summary; a summary whose contents did not come has an
		/// empty deck.
		/// </summary>
		public Promise<Unit> InitializeDecks(List<Client_DeckSummary> summaries, Dictionary<Guid, Client_DeckContents> contents)
		{
			_decks.Clear();
			foreach (var summary in summaries)
			{
				Client_DeckContents deckContents = null;
				contents?.TryGetValue(summary.DeckId, out deckContents);
				_decks[summary.DeckId] = new Client_Deck(summary, deckContents);
			}
			IsDirty = false;
			return new SimplePromise<Unit>(Unit.Value);
		}

		public Client_Deck GetDeck(Guid id) => _decks.TryGetValue(id, out var deck) ? deck : null;

		public void MarkDirty()
		{
			IsDirty = true;
		}
	}
}
