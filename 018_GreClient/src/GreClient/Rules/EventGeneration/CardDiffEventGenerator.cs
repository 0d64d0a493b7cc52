/*
 * Compares the visible cards of two game states by instance id and yields the events lazily, in a
 * fixed order: first every card gone from the new state, then, walking the new state's cards, a
 * Created event or the zone, owner and designation changes of each card.
 */
using System.Collections.Generic;

namespace GreClient.Rules.EventGeneration
{
	/// <summary>
	/// The cards that appeared, went or moved between two states, and the designations gained or
	/// lost by those seen in both.
	/// </summary>
	public class CardDiffEventGenerator : IGameStateEventGenerator
	{
		private readonly DesignationEventGenerator _designations = new DesignationEventGenerator();

		public IEnumerable<GameRulesEvent> Generate(MtgGameState oldState, MtgGameState newState)
		{
			foreach (MtgCardInstance oldCard in oldState.VisibleCards.Values)
			{
				if (!newState.VisibleCards.ContainsKey(oldCard.InstanceId))
				{
					yield return new CardChangedEvent { Property = PropertyType.Deleted, OldInstance = oldCard };
				}
			}
			foreach (MtgCardInstance newCard in newState.VisibleCards.Values)
			{
				if (!oldState.TryGetCard(newCard.InstanceId, out MtgCardInstance oldCard))
				{
					yield return new CardChangedEvent { Property = PropertyType.Created, NewInstance = newCard };
					continue;
				}
				// Null-conditional ids make a card with no zone on both sides count as unchanged,
				// while a zone gained or lost counts as a move.
				if (oldCard.Zone?.Id != newCard.Zone?.Id)
				{
					yield return new CardChangedEvent { Property = PropertyType.ZoneId, OldInstance = oldCard, NewInstance = newCard };
				}
				if (oldCard.Owner?.InstanceId != newCard.Owner?.InstanceId)
				{
					yield return new CardChangedEvent { Property = PropertyType.OwnerId, OldInstance = oldCard, NewInstance = newCard };
				}
				// Designation events come only for cards found in both states, right after that
				// card's zone and owner events.
				foreach (GameRulesEvent evt in _designations.Generate(oldCard, newCard))
				{
					yield return evt;
				}
			}
		}
	}
}
