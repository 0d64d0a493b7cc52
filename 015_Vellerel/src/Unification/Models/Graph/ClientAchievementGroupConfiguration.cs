/*
 * One achievement group: id, title and description keys, a meta goal node, a hidden-nodes flag and
 * a node list that starts empty, not null.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Graph;

public class ClientAchievementGroupConfiguration
{
	public string Id;

	public string TitleLocKey;

	public string DescriptionLocKey;

	public string MetaGoalNode;

	public bool HasHiddenNodes;

	public List<string> AchievementNodes = new List<string>();
}
