/*
 * Requests an AI bot match for a deck and match type; resolves to a string.
 */
using SelbeRel.Promises;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Unification.Models.Events;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IBotMatchServiceWrapper
	{
		Promise<string> AIBotMatch(DeckInfoV3 deckInfo, string deckHeuristicGuid, EAiBotMatchType botMatchType);
	}
}
