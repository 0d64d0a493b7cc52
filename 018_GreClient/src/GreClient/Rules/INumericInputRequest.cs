/*
 * Describes numeric input through Min and Max bounds, an input type, lists of disallowed and
 * suggested values, and separate flags that disallow even or odd numbers.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public interface INumericInputRequest
	{
		uint Min { get; }

		uint Max { get; }

		NumericInputType InputType { get; }

		IReadOnlyList<uint> DisallowedValues { get; }

		IReadOnlyList<uint> SuggestedValues { get; }

		bool DisallowEven { get; }

		bool DisallowOdd { get; }
	}
}
