/*
 * Loads precon decks from the server once and caches them by deck id, along with the cache version
 * the server reported. EnsurePreconDecks returns the cache at once when it is non-empty. Otherwise
 * it sends the current version with the request and rebuilds the cache only when the response's
 * version differs. GetPreconDeck and the description lookup read only this cache, so they find
 * nothing until EnsurePreconDecks has completed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.Mtga.Decks;
using Vellerel.Unification.Models.Deck;
using Vellerel.Unification.Models.FrontDoor;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public class AwsPreconDeckServiceWrapper : IPreconDeckServiceWrapper
	{
		private FrontDoorConnectionAWS _frontDoorConnection;
		/// <summary>
		/// Starts at 0 and, after each fetch, holds the version from the latest response. That
		/// value is sent with the next request.
		/// </summary>
		private int _cacheVersion = 0;
		private Dictionary<Guid, Client_Deck> _preconDecks = new Dictionary<Guid, Client_Deck>();

		public AwsPreconDeckServiceWrapper(FrontDoorConnectionAWS frontDoorConnection)
		{
			_frontDoorConnection = frontDoorConnection;
		}
		
		[Obsolete("Use GetPreconDeck instead")]
		public Client_Deck GetPreconDeckByDescription(string description)
		{
			return _preconDecks?.Values.FirstOrDefault(pre => pre.Summary.Description == description);
		}
	
		public Promise<Dictionary<Guid, Client_Deck>> EnsurePreconDecks()
		{
			if (_preconDecks.Count > 0)
			{
				return new SimplePromise<Dictionary<Guid, Client_Deck>>(_preconDecks);
			}
	
			return GetAllPreconDecks().Convert(response =>
			{
				// When the versions match, the cache keeps its current contents. That is empty if
				// nothing has been loaded yet.
				if (_cacheVersion != response.CacheVersion)
				{
					PopulateCache(response, _preconDecks);
				}
				_cacheVersion = response.CacheVersion;
				return _preconDecks;
			});
		}
		
		private static void PopulateCache(GetAllPreconDecksResponseV2 response,
			Dictionary<Guid, Client_Deck> cache)
		{
			// Clearing first drops decks that are missing from the new response. Add throws if two
			// decks share a DeckId.
			cache.Clear();
			foreach (DTO_PreconDeckV3 preconDeck in response.PreconDecks)
			{
				Guid key = preconDeck.Summary.DeckId;
				Client_Deck value = new Client_Deck(DeckServiceWrapperHelpers.ToClientModel(preconDeck.Summary), DeckServiceWrapperHelpers.ToClientModel(preconDeck.Deck));
				cache.Add(key, value);
			}
		}
	
		public Client_Deck GetPreconDeck(Guid id)
		{
			if (_preconDecks == null)
			{
				return null;
			}
			Client_Deck result;
			// Leaves result null when the id is not cached.
			_preconDecks.TryGetValue(id, out result);
			return result;
		}
	
		private Promise<GetAllPreconDecksResponseV2> GetAllPreconDecks() 
		{
			CacheableRequest cacheableRequest = new CacheableRequest();
			cacheableRequest.CacheVersion = _cacheVersion;
			return _frontDoorConnection.SendMessage<GetAllPreconDecksResponseV2>(CmdType.DeckGetAllPreconDecksV3, cacheableRequest);
		}
	}
}
