/*
 * Declares a parser that handles one annotation against the old and new game states and returns no
 * value.
 */
using GreClient.Rules;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules.Annotations
{
	public interface IAnnotationStateParser
	{
		void Process(AnnotationInfo ai, MtgGameState oldState, MtgGameState newState);
	}
}
