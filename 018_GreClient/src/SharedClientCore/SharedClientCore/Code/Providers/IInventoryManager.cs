/*
 * Exposes card counts keyed by a uint id, with an event raised when the cards update.
 */
using System;
using System.Collections.Generic;

namespace SharedClientCore.SharedClientCore.Code.Providers
{
	public interface IInventoryManager
	{
		Dictionary<uint, int> Cards { get; }

		event Action CardsUpdated;
	}
}
