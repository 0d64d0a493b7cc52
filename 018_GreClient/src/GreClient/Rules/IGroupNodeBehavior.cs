/*
 * Declares selection behavior over group nodes. It reports which ids are selectable in a node,
 * whether the deepest nodes allow submission, and which groups a node submits as, alongside the
 * selection groups and a maximum card selection count.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public interface IGroupNodeBehavior
	{
		IReadOnlyList<Group> SelectionGroups { get; }

		uint MaxCardSelections { get; }

		bool CanSubmit(IEnumerable<GroupNode> highestDepthNodes);

		bool IdIsSelectable(uint id, GroupNode node);

		IEnumerable<Group> SubmitNodeToGroups(GroupNode node);
	}
}
