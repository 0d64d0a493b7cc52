/*
 * Read-only view of a player's course in an event: identity, state and module, card pool, deck,
 * win and loss counts, draft identifiers and choice lists. Most IEventsServiceWrapper operations
 * resolve to this interface, so callers read course data through it after each call.
 */
using System;
using System.Collections.Generic;
using Vellerel.Mtga.Decks;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Models;
using Vellerel.Unification.Models.Event;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface ICourseInfoWrapper
	{
		Guid Id { get; }

		PlayerEventState CurrentEventState { get; }

		PlayerEventModule CurrentEventModule { get; }

		/// <summary>
		/// Card ids are uint here, whereas the draft pick calls in IEventsServiceWrapper take their
		/// card ids as List&lt;int&gt;.
		/// </summary>
		List<uint> CardPool { get; }

		List<string> CardStyles { get; }

		Client_Deck CourseDeck { get; }

		string DraftId { get; }

		bool HasUnclaimedRewards { get; }

		int GamesPlayed { get; }

		int CurrentWins { get; }

		int CurrentLosses { get; }

		List<DTO_JumpStartSelection> CurrentChoices { get; }

		List<DTO_JumpStartSelection> PacketsChosen { get; }

		List<DTO_JumpStartSelection> HistoricalChoices { get; }

		string InternalEventName { get; }

		string HumanDraftId { get; }

		int NPENextGameNumber { get; }

		string MadeChoice { get; }

		List<CollationCardPool> CardPoolByCollation { get; }
	}
}
