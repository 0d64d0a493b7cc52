/*
 * Each generator compares one property of a player's old and new snapshots and yields events
 * lazily, only where that property differs; none of them keeps state, so one instance can serve
 * any pair of players.
 */
using System.Collections.Generic;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules.EventGeneration
{
	public class LifeTotalEventGenerator : IEntityEventGenerator<MtgPlayer>
	{
		public IEnumerable<GameRulesEvent> Generate(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			if (oldPlayer.LifeTotal != newPlayer.LifeTotal)
			{
				yield return new LifeTotalChangedEvent { PlayerId = newPlayer.InstanceId, OldLifeTotal = oldPlayer.LifeTotal, NewLifeTotal = newPlayer.LifeTotal };
			}
		}
	}

	/// <summary>
	/// One event for each kind of counter whose count changed, a kind gone counting as 0.
	/// </summary>
	public class CounterEventGenerator : IEntityEventGenerator<MtgPlayer>
	{
		public IEnumerable<GameRulesEvent> Generate(MtgPlayer oldEntity, MtgPlayer newEntity)
		{
			// The union of keys covers kinds that appeared or vanished; TryGetValue leaves 0 for a
			// missing kind, so old {poison: 2} and new {} give an event from 2 to 0.
			foreach (CounterType type in oldEntity.Counters.Keys.Union(newEntity.Counters.Keys))
			{
				oldEntity.Counters.TryGetValue(type, out int oldCount);
				newEntity.Counters.TryGetValue(type, out int newCount);
				if (oldCount != newCount)
				{
					yield return new CounterChangedEvent { EntityId = newEntity.InstanceId, CounterType = type, OldCount = oldCount, NewCount = newCount };
				}
			}
		}
	}

	public class ManaPoolEventGenerator : IEntityEventGenerator<MtgPlayer>
	{
		public IEnumerable<GameRulesEvent> Generate(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			// The count check catches a new pool with more entries; Except, which works on
			// distinct values, catches an old entry absent from the new pool.
			if (oldPlayer.ManaPool.Count != newPlayer.ManaPool.Count || oldPlayer.ManaPool.Except(newPlayer.ManaPool).Any())
			{
				yield return new ManaPoolChangedEvent { PlayerId = newPlayer.InstanceId, ManaPool = newPlayer.ManaPool };
			}
		}
	}

	public class GameWideCountEventGenerator : IEntityEventGenerator<MtgPlayer>
	{
		public IEnumerable<GameRulesEvent> Generate(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			// Same union-of-keys walk as the counters, with a missing name read as 0.
			foreach (string name in oldPlayer.GameWideCounts.Keys.Union(newPlayer.GameWideCounts.Keys))
			{
				oldPlayer.GameWideCounts.TryGetValue(name, out int oldCount);
				newPlayer.GameWideCounts.TryGetValue(name, out int newCount);
				if (oldCount != newCount)
				{
					// Only the new count travels with the event; the old one is not kept.
					yield return new GameWideCountChangedEvent { PlayerId = newPlayer.InstanceId, Name = name, Count = newCount };
				}
			}
		}
	}

	/// <summary>
	/// Abilities the player gained, then those it lost.
	/// </summary>
	public class AbilityModificationEventGenerator : IEntityEventGenerator<MtgPlayer>
	{
		public IEnumerable<GameRulesEvent> Generate(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			// Except also drops repeated grp ids, so an ability listed twice yields one event.
			foreach (uint ability in newPlayer.Abilities.Except(oldPlayer.Abilities))
			{
				yield return new AbilityModificationEvent { EntityId = newPlayer.InstanceId, AbilityGrpId = ability, Added = true };
			}
			foreach (uint ability in oldPlayer.Abilities.Except(newPlayer.Abilities))
			{
				yield return new AbilityModificationEvent { EntityId = newPlayer.InstanceId, AbilityGrpId = ability, Added = false };
			}
		}
	}

	/// <summary>
	/// A player the game has removed (it lost, or left a game of several players).
	/// </summary>
	public class DeletePlayerEventGenerator : IEntityEventGenerator<MtgPlayer>
	{
		public IEnumerable<GameRulesEvent> Generate(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			// Only the step into Removed fires, so a player already removed in the old state
			// yields no repeat event.
			if (oldPlayer.Status != PlayerStatus.Removed && newPlayer.Status == PlayerStatus.Removed)
			{
				yield return new DeletePlayerEvent { PlayerId = newPlayer.InstanceId };
			}
		}
	}
}
