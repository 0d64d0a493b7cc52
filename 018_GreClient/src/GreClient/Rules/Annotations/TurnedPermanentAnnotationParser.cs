/*
 * For each affected id found in both the old and the new state, records on the new card's
 * face-down state the reason it was face down before the turn. Old state, new state and annotation
 * must be non-null and of type TurnPermanent.
 */
using System;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules.Annotations
{
	public class TurnedPermanentAnnotationParser : IAnnotationStateParser
	{
		public void Process(AnnotationInfo ai, MtgGameState oldState, MtgGameState newState)
		{
			if (ai == null)
				throw new ArgumentNullException("ai");
			if (oldState == null)
				throw new ArgumentNullException("oldState");
			if (newState == null)
				throw new ArgumentNullException("newState");
			if (!ai.Type.Contains(AnnotationType.TurnPermanent))
				throw new ArgumentException("Annotation type does not match parser type.", "ai");

			foreach (uint affectedId in ai.AffectedIds)
			{
				MtgCardInstance oldCard;
				MtgCardInstance newCard;
				// Both lookups must succeed; a card absent from either state gets no update, and
				// the reason is read from the old state's copy.
				if (oldState.TryGetCard(affectedId, out oldCard) && newState.TryGetCard(affectedId, out newCard))
					newCard.FaceDownState.SetWasTurnedFaceUpFrom(oldCard.FaceDownState.ReasonFaceDown);
			}
		}
	}
}
