/*
 * Flips the power/toughness inversion flag on each affected card in the new state. It rejects a
 * null annotation or state, a wrong annotation type, and an annotation with no affected ids.
 */
using System;

namespace GreClient.Rules.Annotations
{
	public class SwitchPowerToughnessStateAnnotationParser : IAnnotationStateParser
	{
		public void Process(Alvivik.Ixrera.Gre.External.Messaging.AnnotationInfo ai, MtgGameState oldState, MtgGameState newState)
		{
			if (ai == null)
				throw new ArgumentNullException("ai");
			if (newState == null)
				throw new ArgumentNullException("newState");
			if (!ai.Type.Contains(Alvivik.Ixrera.Gre.External.Messaging.AnnotationType.SwitchPowerToughness))
				throw new ArgumentException("Annotation type does not match parser type.", "ai");
			if (ai.AffectedIds.Count == 0)
				throw new ArgumentException("Annotation does not contain affected id.", "ai");

			foreach (uint affectedId in ai.AffectedIds)
			{
				MtgCardInstance card;
				if (newState.TryGetCard(affectedId, out card))
					card.PowerToughnessInverted = !card.PowerToughnessInverted;
			}
		}
	}
}
