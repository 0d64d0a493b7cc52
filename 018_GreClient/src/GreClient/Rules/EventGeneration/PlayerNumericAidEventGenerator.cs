/*
 * Matches one player's numeric aids by Id between the old and new snapshots. It yields remove
 * events for ids that vanished, then update events for ids whose Value changed, then add events
 * for new ids, all keyed to the new player's id. Each comparison is a nested loop, so the cost
 * grows with the product of the two list sizes.
 */
using System.Collections.Generic;
using GreClient.Rules;
namespace GreClient.Rules.EventGeneration
{
	public class PlayerNumericAidEventGenerator : IEntityEventGenerator<MtgPlayer>
	{
		public IEnumerable<GameRulesEvent> Generate(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			foreach (PlayerNumericAid c in RemovedPlayerNumericAids(oldPlayer, newPlayer))
			{
				// The aid is passed by read-only reference into the event constructor.
				yield return new RemovePlayerNumericAid(newPlayer.InstanceId, in c);
			}
			foreach (PlayerNumericAid c2 in UpdatedPlayerNumericAids(oldPlayer, newPlayer))
			{
				yield return new UpdatePlayerNumericAid(newPlayer.InstanceId, in c2);
			}
			foreach (PlayerNumericAid c3 in AddedPlayerNumericAids(oldPlayer, newPlayer))
			{
				yield return new AddPlayerNumericAid(newPlayer.InstanceId, in c3);
			}
		}

		private static IEnumerable<PlayerNumericAid> RemovedPlayerNumericAids(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			if (oldPlayer == null)
			{
				// With no old player there is nothing to remove. The same holds in the update pass
				// below.
				yield break;
			}
			foreach (PlayerNumericAid current in oldPlayer.PlayerNumericAids)
			{
				bool isMissing = true;
				foreach (PlayerNumericAid numericAid in newPlayer.PlayerNumericAids)
				{
					if (numericAid.Id == current.Id)
					{
						isMissing = false;
						break;
					}
				}
				if (isMissing)
				{
					yield return current;
				}
			}
		}

		private static IEnumerable<PlayerNumericAid> UpdatedPlayerNumericAids(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			if (oldPlayer == null)
			{
				yield break;
			}
			foreach (PlayerNumericAid numericAid in newPlayer.PlayerNumericAids)
			{
				foreach (PlayerNumericAid savedNumericAid in oldPlayer.PlayerNumericAids)
				{
					// For example, old {Id 3, Value 1} and new {Id 3, Value 2} yield one update
					// carrying Value 2. The break stops at the first old aid with a matching id.
					if (numericAid.Id == savedNumericAid.Id && numericAid.Value != savedNumericAid.Value)
					{
						yield return numericAid;
						break;
					}
				}
			}
		}

		private static IEnumerable<PlayerNumericAid> AddedPlayerNumericAids(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			// With no old player, every aid in the new list counts as added.
			if (oldPlayer == null)
			{
				foreach (PlayerNumericAid playerNumericAid in newPlayer.PlayerNumericAids)
				{
					yield return playerNumericAid;
				}
				yield break;
			}
			foreach (PlayerNumericAid newPlayerNumericAi in newPlayer.PlayerNumericAids)
			{
				bool isNew = true;
				foreach (PlayerNumericAid currentNumericAid in oldPlayer.PlayerNumericAids)
				{
					if (newPlayerNumericAi.Id == currentNumericAid.Id)
					{
						isNew = false;
						break;
					}
				}
				if (isNew)
				{
					yield return newPlayerNumericAi;
				}
			}
		}
	}
}
