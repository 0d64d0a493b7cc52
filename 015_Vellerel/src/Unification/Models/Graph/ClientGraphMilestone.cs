/*
 * Named milestone whose nodes are given as a list of string lists.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Graph;

public class ClientGraphMilestone
{
	public string Name;

	public List<List<string>> Nodes;
}
