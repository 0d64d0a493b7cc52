/*
 * Fetches node graph definitions and the state of one graph, and processes one or several nodes of
 * a graph; the payload defaults to null.
 */
using System.Collections.Generic;
using SelbeRel.Enums.CampaignGraph;
using SelbeRel.Promises;
using Vellerel.Unification.Models;
using Vellerel.Unification.Models.Graph;
using CampaignGraphType = SelbeRel.Enums.CampaignGraph.CampaignGraphType;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface INodeGraphServiceWrapper
	{
		bool Ready { get; }

		Promise<ClientGraphDefinitionsResponse> GetAllNodeGraphs();

		Promise<ClientGraphDefinitionsResponse> GetNodeGraph(CampaignGraphType campaignGraphType);

		Promise<ClientCampaignGraphState> GetStateForGraph(string graphId);

		Promise<ProcessNodePayloadV2> ProcessNode(string graphId, string nodeId, GraphClientPayload payload = null);

		Promise<ProcessNodePayloadV2> ProcessNodes(string graphId, List<string> nodeIds, GraphClientPayload payload = null);
	}
}
