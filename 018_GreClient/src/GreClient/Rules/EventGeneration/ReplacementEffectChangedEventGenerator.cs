/*
 * Diffs a player's replacement effects using a comparer that ignores sources and recipients. It
 * yields removed events before added ones, and both carry the new player as Entity. If both lists
 * are empty it returns at once.
 */
using System.Linq;
using System.Collections.Generic;
using GreClient.Rules;
namespace GreClient.Rules.EventGeneration
{
	public class ReplacementEffectChangedEventGenerator : IEntityEventGenerator<MtgPlayer>
	{
		public IEnumerable<GameRulesEvent> Generate(MtgPlayer oldPlayer, MtgPlayer newPlayer)
		{
			if (oldPlayer.ReplacementEffects.Count <= 0 && newPlayer.ReplacementEffects.Count <= 0)
			{
				yield break;
			}
			// Except gives distinct results under the comparer. For example, two equal entries in
			// the old list that are absent from the new list yield one removed event. An effect
			// that differs only in sources or recipients yields nothing.
			IEnumerable<ReplacementEffectData> removed = oldPlayer.ReplacementEffects.Except(newPlayer.ReplacementEffects, ReplacementEffectData.IgnoreSourcesAndRecipientsEqComparer);
			IEnumerable<ReplacementEffectData> added = newPlayer.ReplacementEffects.Except(oldPlayer.ReplacementEffects, ReplacementEffectData.IgnoreSourcesAndRecipientsEqComparer);
			foreach (ReplacementEffectData replacementEffectData in removed)
			{
				yield return new ReplacementEffectChangedEvent
				{
					Added = false,
					Removed = true,
					EffectData = replacementEffectData,
					Entity = newPlayer
				};
			}
			foreach (ReplacementEffectData replacementEffectData2 in added)
			{
				yield return new ReplacementEffectChangedEvent
				{
					Added = true,
					Removed = false,
					EffectData = replacementEffectData2,
					Entity = newPlayer
				};
			}
		}
	}
}
