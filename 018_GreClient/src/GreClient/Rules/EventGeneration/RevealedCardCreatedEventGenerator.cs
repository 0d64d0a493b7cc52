/*
 * Yields a reveal-create event for each card that is newly in RevealedCards and sits in a hand not
 * owned by the local player. Ids already revealed in the old state are skipped, as are cards whose
 * zone or owner can't be resolved and cards outside a hand. A null state on either side yields
 * nothing.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;
namespace GreClient.Rules.EventGeneration
{
	public class RevealedCardCreatedEventGenerator : IGameStateEventGenerator
	{
		public IEnumerable<GameRulesEvent> Generate(MtgGameState oldState, MtgGameState newState)
		{
			if (oldState == null || newState == null)
			{
				yield break;
			}
			foreach (GameRulesEvent item in GenerateCreatedEvents(oldState, newState))
			{
				yield return item;
			}
		}

		private static IEnumerable<GameRulesEvent> GenerateCreatedEvents(MtgGameState oldState, MtgGameState newState)
		{
			foreach (KeyValuePair<uint, MtgCardInstance> item in newState.RevealedCards)
			{
				uint revealedId = item.Key;
				if (oldState.RevealedCards.ContainsKey(revealedId))
				{
					continue;
				}
				MtgCardInstance revealedCard = item.Value;
				// The `?? true` makes a missing card, zone or owner count as local, so such cards
				// are skipped.
				if (revealedCard?.Zone?.Owner?.IsLocalPlayer ?? true)
				{
					continue;
				}
				ZoneType? zoneType = revealedCard?.Zone?.Type;
				if (zoneType.GetValueOrDefault() == ZoneType.Hand)
				{
					CardRevealedEvent cardRevealedEvent = new CardRevealedEvent();
					cardRevealedEvent.CreateInstance = revealedCard;
					cardRevealedEvent.EventType = RevealEventType.Create;
					// The zone is known to be non-null here, so this takes the zone's OwnerId.
					cardRevealedEvent.OwnerId = (revealedCard?.Zone?.OwnerId).GetValueOrDefault();
					yield return cardRevealedEvent;
				}
			}
		}
	}
}
