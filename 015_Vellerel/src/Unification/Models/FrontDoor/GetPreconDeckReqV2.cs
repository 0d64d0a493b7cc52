/*
 * Request body identifying one deck by its Guid.
 */
using System;
using SelbeRel.Enums.Deck;

namespace Vellerel.Unification.Models.FrontDoor;

public class GetPreconDeckReqV2
{
	public Guid DeckId;
}
