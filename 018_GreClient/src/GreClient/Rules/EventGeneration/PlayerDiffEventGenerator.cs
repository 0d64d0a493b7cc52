/*
 * Runs an ordered array of per-player generators for every player in the new state, pairing each
 * with the same-id player from the old state. Events stream lazily, in player order and then in
 * generator order.
 */
using System.Collections.Generic;
namespace GreClient.Rules.EventGeneration
{
	public class PlayerDiffEventGenerator : IGameStateEventGenerator
	{
		private readonly IEntityEventGenerator<MtgPlayer>[] _nestedGenerators;

		public PlayerDiffEventGenerator(params IEntityEventGenerator<MtgPlayer>[] nestedGenerators)
		{
			// A null params array becomes empty, so the loops below need no null check.
			_nestedGenerators = nestedGenerators ?? System.Array.Empty<IEntityEventGenerator<MtgPlayer>>();
		}

		public IEnumerable<GameRulesEvent> Generate(MtgGameState oldState, MtgGameState newState)
		{
			foreach (MtgPlayer newPlayer in newState.Players)
			{
				MtgPlayer oldPlayer = oldState.GetPlayerById(newPlayer.InstanceId);
				foreach (GameRulesEvent item in Generate(oldPlayer, newPlayer))
				{
					yield return item;
				}
			}
		}

		private IEnumerable<GameRulesEvent> Generate(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			// When either side is null, no nested generator runs. This means the nested
			// generators, which dereference both players, never receive null.
			if (oldPlayer == null || newPlayer == null)
			{
				yield break;
			}
			IEntityEventGenerator<MtgPlayer>[] nestedGenerators = _nestedGenerators;
			foreach (IEventGenerator<MtgPlayer> nestedGenerator in nestedGenerators)
			{
				foreach (GameRulesEvent item in nestedGenerator.Generate(oldPlayer, newPlayer))
				{
					yield return item;
				}
			}
		}
	}
}
