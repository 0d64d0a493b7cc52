/*
 * Describes a grouping request by its groups, style and min and max selection bounds; CanSubmit
 * judges a given group count.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public interface IGroupRequest
	{
		IReadOnlyList<Group> Groups { get; }

		GroupingStyle Style { get; }

		uint MinSelections { get; }

		uint MaxSelections { get; }

		bool CanSubmit(int groupCount);
	}
}
