/*
 * Request body with a deck Guid, an optional bot deck Guid that is null when unset, and a bot
 * match type.
 */
using System;
using Vellerel.Unification.Models.Events;

namespace Vellerel.Unification.Models.FrontDoor;

public class IssueAiBotMatchReq
{
	public Guid deckId;

	public Guid? botDeckId;

	public EAiBotMatchType botMatchType;
}
