/*
 * EnsurePreconDecks resolves to decks keyed by Guid; the synchronous getters return a deck by id
 * or by description.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Promises;
using Vellerel.Mtga.Decks;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IPreconDeckServiceWrapper
	{
		Client_Deck GetPreconDeck(Guid id);

		Client_Deck GetPreconDeckByDescription(string description);

		Promise<Dictionary<Guid, Client_Deck>> EnsurePreconDecks();
	}
}
