/*
 * Holds a card id, fixed when the object is built, and two settable times that start at
 * DateTime.MinValue.
 */
using System;

namespace SelbeRel.DeckValidation.Core.Interfaces;

public class CardConfig
{
	public int GrpId { get; private set; }

	public DateTime StartTime { get; set; } = DateTime.MinValue;
	public DateTime EndTime { get; set; } = DateTime.MinValue;

	public CardConfig(int GrpId)
	{
		this.GrpId = GrpId;
	}
}
