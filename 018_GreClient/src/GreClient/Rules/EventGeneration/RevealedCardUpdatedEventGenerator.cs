/*
 * Yields a RevealedCardChangedEvent for each id revealed in both states whose instance changed.
 * HasUpdatedProperties checks, in order, power, toughness, ordered ability ids, designation
 * updates and perpetual layered effects, and returns true at the first difference. Ids present in
 * only one state never produce an event here, and a null state on either side yields nothing.
 */
using System.Collections.Generic;
using System.Linq;
using GreClient.CardData;
namespace GreClient.Rules.EventGeneration
{
    public class RevealedCardUpdatedEventGenerator : IGameStateEventGenerator
    {
        public IEnumerable<GameRulesEvent> Generate(MtgGameState oldState, MtgGameState newState)
        {
            if (oldState == null || newState == null)
            {
                yield break;
            }
            foreach (GameRulesEvent item in GenerateUpdatedEvents(oldState, newState))
            {
                yield return item;
            }
        }

        private static IEnumerable<GameRulesEvent> GenerateUpdatedEvents(MtgGameState oldState, MtgGameState newState)
        {
            foreach (KeyValuePair<uint, MtgCardInstance> kv in newState.RevealedCards)
            {
                uint id = kv.Key;
                if (oldState.RevealedCards.TryGetValue(id, out var oldInstance) && HasUpdatedProperties(oldInstance, kv.Value))
                {
                    yield return new RevealedCardChangedEvent(id);
                }
            }
        }

        private static bool HasUpdatedProperties(MtgCardInstance oldInstance, MtgCardInstance newInstance)
        {
            // A null instance on either side counts as unchanged.
            if (oldInstance == null || newInstance == null)
            {
                return false;
            }
            if (!newInstance.Power.Equals(oldInstance.Power))
            {
                return true;
            }
            if (!newInstance.Toughness.Equals(oldInstance.Toughness))
            {
                return true;
            }
            // The comparison depends on order: ability ids [10, 20] against [20, 10] count as
            // changed.
            if (!oldInstance.Abilities.ConvertAll((AbilityPrintingData x) => x.Id).SequenceEqual(newInstance.Abilities.ConvertAll((AbilityPrintingData x) => x.Id)))
            {
                return true;
            }
            // Any designation that DesignationEventGenerator reports as updated counts as a
            // change.
            if (DesignationEventGenerator.UpdatedDesignations(oldInstance.Designations, newInstance.Designations).Any())
            {
                return true;
            }
            if (DifferentPerpetualEffects(oldInstance.LayeredEffects, newInstance.LayeredEffects))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false when neither list has a perpetual effect, even if other layered effects
        /// differ. Otherwise, a differing perpetual count or a differing total count means changed.
        /// When the counts agree, the entries at positions 0 to N-1, where N is the perpetual
        /// count, are compared pairwise by position, whether or not those entries are themselves
        /// perpetual.
        /// </summary>
        private static bool DifferentPerpetualEffects(IReadOnlyList<LayeredEffectData> oldLayeredEffects, IReadOnlyList<LayeredEffectData> newLayeredEffects)
        {
            uint oldPerpetualEffectsCount = PerpetualEffectCount(oldLayeredEffects);
            uint oldLayeredEffectsCount = (uint)oldLayeredEffects.Count;
            uint newPerpetualEffectsCount = PerpetualEffectCount(newLayeredEffects);
            uint newLayeredEffectsCount = (uint)newLayeredEffects.Count;
            if (oldPerpetualEffectsCount == 0 && newPerpetualEffectsCount == 0)
            {
                return false;
            }
            if (oldPerpetualEffectsCount != newPerpetualEffectsCount)
            {
                return true;
            }
            // Once either side has a perpetual effect, adding or removing any layered effect also
            // counts as a change.
            if (oldLayeredEffectsCount != newLayeredEffectsCount)
            {
                return true;
            }
            // For example, with 3 effects on each side and 2 perpetual on each, indexes 0 and 1
            // are compared with PerpetualAwareComparer.
            for (int i = 0; i < oldPerpetualEffectsCount; i++)
            {
                if (!LayeredEffectData.PerpetualAwareComparer.Equals(oldLayeredEffects[i], newLayeredEffects[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Counts the entries that IsPerpetual accepts. Each entry is passed by read-only
        /// reference.
        /// </summary>
        private static uint PerpetualEffectCount(IReadOnlyList<LayeredEffectData> layeredEffects)
        {
            uint count = 0u;
            foreach (LayeredEffectData layeredEffect in layeredEffects)
            {
                if (PerpetualChangeUtilities.IsPerpetual(in layeredEffect))
                {
                    count++;
                }
            }
            return count;
        }
    }
}
