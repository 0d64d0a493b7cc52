/*
 * Request body identifying one deck by its Guid.
 */
using System;

namespace Vellerel.Unification.Models.FrontDoor;

public class GetDeckReq
{
	public Guid DeckId;
}
