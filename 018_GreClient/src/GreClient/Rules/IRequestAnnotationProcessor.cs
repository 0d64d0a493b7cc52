/*
 * Declares a processor that applies a list of annotations to a request of type T, where T derives
 * from BaseUserRequest.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public interface IRequestAnnotationProcessor<T> where T : BaseUserRequest
	{
		void Process(T request, IReadOnlyList<AnnotationInfo> annotations);
	}
}
