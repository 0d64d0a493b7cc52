/*
 * Response listing favorite nodes as graph id and node id pairs.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Graph;

public class SetFavoriteGraphNodesResp
{
	public List<GraphIdNodeId> Favorites;
}
