/*
 * Request body identifying one deck by its Guid.
 */
using System;
using SelbeRel.Enums.Deck;
using Vellerel.Unification.Models.Deck;

namespace Vellerel.Unification.Models.FrontDoor;

public class DeleteDeckReq
{
	public Guid DeckId;
}
