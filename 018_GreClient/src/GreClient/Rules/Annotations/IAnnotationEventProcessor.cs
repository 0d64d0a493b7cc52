/*
 * Declares a processor that turns a list of annotations, together with the old and new game
 * states, into game-rules events.
 */
using System.Collections.Generic;
using GreClient.Rules;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules.Annotations
{
	public interface IAnnotationEventProcessor
	{
		IEnumerable<GameRulesEvent> Process(IReadOnlyList<AnnotationInfo> annotations, MtgGameState oldState, MtgGameState newState);
	}
}
