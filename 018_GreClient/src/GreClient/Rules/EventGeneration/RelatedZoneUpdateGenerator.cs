/*
 * Collects the zones touched by card creation, deletion, zone change or owner change in a batch of
 * events. It then yields one ZoneUpdatedEvent per distinct zone, taking each zone from the card's
 * new instance.
 */
using System.Collections.Generic;
using GreClient.Rules;
namespace GreClient.Rules.EventGeneration
{
	public class RelatedZoneUpdateGenerator
	{
		/// <summary>
		/// The set removes duplicate zones. It persists between calls and is cleared only after the
		/// last zone is yielded, so an enumeration stopped early leaves its zones in the set for
		/// the next call.
		/// </summary>
		private HashSet<MtgZone> _relatedZones = new HashSet<MtgZone>();

		public IEnumerable<GameRulesEvent> GenerateEvents(IEnumerable<GameRulesEvent> events)
		{
			foreach (GameRulesEvent evt in events)
			{
				MtgZone zone = ZoneForEvent(evt);
				if (zone != null)
				{
					_relatedZones.Add(zone);
				}
			}
			foreach (MtgZone relatedZone in _relatedZones)
			{
				yield return new ZoneUpdatedEvent
				{
					Zone = relatedZone
				};
			}
			_relatedZones.Clear();
		}

		private static MtgZone ZoneForEvent(GameRulesEvent evt)
		{
			if (evt is CardChangedEvent cardChangedEvent)
			{
				switch (cardChangedEvent.Property)
				{
				case PropertyType.Created:
				case PropertyType.Deleted:
				case PropertyType.ZoneId:
				case PropertyType.OwnerId:
					return ZoneForEvent(cardChangedEvent);
				}
			}
			return null;
		}

		private static MtgZone ZoneForEvent(CardChangedEvent cardChangedEvent)
		{
			// A null event or null new instance gives null, which the caller skips.
			return cardChangedEvent?.NewInstance?.Zone;
		}
	}
}
