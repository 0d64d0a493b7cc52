/*
 * Declares a parser that reads one annotation into a request of type T.
 */
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public interface IRequestAnnotationParser<T> where T : BaseUserRequest
	{
		void Parse(AnnotationInfo annotation, T request);
	}
}
