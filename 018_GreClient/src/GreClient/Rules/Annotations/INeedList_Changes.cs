/*
 * Declares a write-only property through which an object receives a list of game-rules events.
 */
using System.Collections.Generic;
using GreClient.Rules;

namespace GreClient.Rules.Annotations
{
	public interface INeedList_Changes
	{
		IReadOnlyList<GameRulesEvent> changes { set; }
	}
}
