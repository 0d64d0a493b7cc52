/*
 * Request body identifying one quest by its Guid.
 */
using System;

namespace Vellerel.Unification.Models.FrontDoor;

public class SwapQuestReq
{
	public Guid QuestId;
}
