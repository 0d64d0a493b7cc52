/*
 * Request body listing favorite nodes, each a graph id and node id pair.
 */
using System.Collections.Generic;
using Vellerel.Unification.Models.Graph;

namespace Vellerel.Unification.Models.FrontDoor;

public class SetFavoriteGraphNodesReq
{
	public List<GraphIdNodeId> Favorites;
}
