/*
 * Declares a parser that turns one annotation into zero or more game-rules events.
 */
using System.Collections.Generic;
using GreClient.Rules;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules.Annotations
{
	public interface IAnnotationEventParser
	{
		IEnumerable<GameRulesEvent> Process(AnnotationInfo ai);
	}
}
