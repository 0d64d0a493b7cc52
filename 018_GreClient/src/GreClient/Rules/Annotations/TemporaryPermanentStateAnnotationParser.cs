/*
 * Marks each affected card present in the new state as temporary. It first throws on a null
 * annotation or state, a non-TemporaryPermanent annotation type, or an empty affected id list.
 */
using System;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules.Annotations
{
	public class TemporaryPermanentStateAnnotationParser : IAnnotationStateParser
	{
		public void Process(AnnotationInfo ai, MtgGameState oldState, MtgGameState newState)
		{
			if (ai == null)
				throw new ArgumentNullException("ai");
			if (newState == null)
				throw new ArgumentNullException("newState");
			if (!ai.Type.Contains(AnnotationType.TemporaryPermanent))
				throw new ArgumentException("Annotation type does not match parser type.", "ai");
			if (ai.AffectedIds.Count == 0)
				throw new ArgumentException("Annotation does not contain affected id.", "ai");

			foreach (uint affectedId in ai.AffectedIds)
			{
				MtgCardInstance card;
				// The flag is only ever set to true here; ids missing from the new state are
				// skipped without error.
				if (newState.TryGetCard(affectedId, out card))
					card.IsTemporary = true;
			}
		}
	}
}
