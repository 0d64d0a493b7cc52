/*
 * Diffs one player's pending effects between two snapshots. It yields an added event for each
 * effect only in the new list, then a removed event for each effect only in the old list, both
 * keyed to the new player's id. When ContainSame reports the lists match, nothing is yielded.
 */
using Alvivik.Mtga.Extensions;
using System.Collections.Generic;
using GreClient.Rules;
namespace GreClient.Rules.EventGeneration
{
	public class PendingEffectEventGenerator : IEntityEventGenerator<MtgPlayer>
	{
		public IEnumerable<GameRulesEvent> Generate(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			if (!newPlayer.PendingEffects.ContainSame(oldPlayer.PendingEffects))
			{
				foreach (PendingEffectData effectData in newPlayer.PendingEffects)
				{
					if (!oldPlayer.PendingEffects.Contains(effectData))
					{
						yield return new UpdatePendingEffectEvent
						{
							AffectedId = newPlayer.InstanceId,
							PendingEffect = effectData,
							Removed = false
						};
					}
				}
				foreach (PendingEffectData effectData2 in oldPlayer.PendingEffects)
				{
					if (!newPlayer.PendingEffects.Contains(effectData2))
					{
						yield return new UpdatePendingEffectEvent
						{
							AffectedId = newPlayer.InstanceId,
							PendingEffect = effectData2,
							Removed = true
						};
					}
				}
			}
		}
	}
}
