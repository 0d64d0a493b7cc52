/*
 * Request body naming a graph, a list of node ids and a client payload.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.FrontDoor;

public class GraphProcessReq
{
	public string GraphId;

	public List<string> NodeIds;

	public GraphClientPayload Payload;
}
