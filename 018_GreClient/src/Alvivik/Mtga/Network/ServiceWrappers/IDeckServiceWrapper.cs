/*
 * Asynchronously lists deck summaries, loads one deck's contents by Guid, and creates, updates or
 * deletes decks; create and update resolve to a summary and delete to a bool.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Enums.Deck;
using SelbeRel.Promises;
using Vellerel.Mtga.Decks;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IDeckServiceWrapper
	{
		Promise<List<Client_DeckSummary>> RefreshAllDecks();

		Promise<Client_DeckContents> LoadDeckContents(Guid id);

		Promise<bool> DeleteDeck(Guid deckId);

		Promise<Client_DeckSummary> CreateDeck(Client_Deck deck, string context);

		Promise<Client_DeckSummary> UpdateDeck(Client_Deck deck, DeckActionType actionType);
	}
}
