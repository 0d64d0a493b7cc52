/*
 * Yields an UpdatePlayerHandSize event with the player's client enum and new maximum whenever
 * MaxHandSize differs between the two snapshots.
 */
using System.Collections.Generic;
namespace GreClient.Rules.EventGeneration
{
	public class UpdateHandSizeEventGenerator : IEntityEventGenerator<MtgPlayer>
	{
		public IEnumerable<GameRulesEvent> Generate(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			if (newPlayer.MaxHandSize != oldPlayer.MaxHandSize)
			{
				yield return new UpdatePlayerHandSize
				{
					Player = newPlayer.ClientPlayerEnum,
					MaxHandSize = newPlayer.MaxHandSize
				};
			}
		}
	}
}
