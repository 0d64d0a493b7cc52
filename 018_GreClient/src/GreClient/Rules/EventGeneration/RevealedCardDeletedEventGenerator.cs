/*
 * Yields a reveal-delete event carrying only the id for each card revealed in the old state but
 * absent from the new one. Unlike creation, no owner or zone filter applies. A null state on
 * either side yields nothing.
 */
using System.Collections.Generic;
namespace GreClient.Rules.EventGeneration
{
	public class RevealedCardDeletedEventGenerator : IGameStateEventGenerator
	{
		public IEnumerable<GameRulesEvent> Generate(MtgGameState oldState, MtgGameState newState)
		{
			if (oldState == null || newState == null)
			{
				yield break;
			}
			foreach (GameRulesEvent item in GenerateDeletedEvents(oldState, newState))
			{
				yield return item;
			}
		}

		private static IEnumerable<GameRulesEvent> GenerateDeletedEvents(MtgGameState oldState, MtgGameState newState)
		{
			foreach (KeyValuePair<uint, MtgCardInstance> keyValuePair in oldState.RevealedCards)
			{
				uint id = keyValuePair.Key;
				if (!newState.RevealedCards.ContainsKey(id))
				{
					yield return new CardRevealedEvent
					{
						DeleteId = id,
						EventType = RevealEventType.Delete
					};
				}
			}
		}
	}
}
