using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SelbeRel.Enums.CampaignGraph;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.EVVAVEX;
using Vellerel.Unification.Models;
using Vellerel.Unification.Models.Events;
using Vellerel.Unification.Models.FrontDoor;
using Vellerel.Unification.Models.Graph;
using Vellerel.Unification.Models.Player;
using Alvivik.Mtga.Network.ServiceWrappers;
using Vellerel.Mtga.FrontDoorModels;
using CampaignGraphType = SelbeRel.Enums.CampaignGraph.CampaignGraphType;
using ClientCampaignGraphState = Vellerel.Unification.Models.Graph.ClientCampaignGraphState;

namespace AWS
{
	/// <summary>
	/// Wrapper of the AWS FD connection for node graph requests
	/// </summary>
	public class AwsNodeGraphServiceWrapper : INodeGraphServiceWrapper
	{
		/// <summary>
		/// May be null; Ready then reports false, but the send methods would throw.
		/// </summary>
		private readonly FrontDoorConnectionAWS _fd;
		private IInventoryServiceWrapper _inventoryServiceWrapper;

		public AwsNodeGraphServiceWrapper(FrontDoorConnectionAWS fd, IInventoryServiceWrapper inventoryServiceWrapper)
		{
			_fd = fd;
			_inventoryServiceWrapper = inventoryServiceWrapper;
		}
		
		/// <summary>
		/// Reflects only the connection state, not whether the inventory wrapper is set.
		/// </summary>
		public bool Ready => _fd?.Connected ?? false;

		/// <summary>
		/// On success, GetNodeGraph returns a ClientGraphDefinitionsResponse from calling the front door
		/// GetCampaignGraphRequest.
		/// </summary>
		/// <returns>The node graph.</returns>
		public Promise<ClientGraphDefinitionsResponse> GetNodeGraph(CampaignGraphType campaignGraphType)
		{
			return _fd.SendMessage<ClientGraphDefinitionsResponse>(CmdType.GraphGetGraphDefinitions, new GetCampaignGraphReq()
			{
				RequestedType = campaignGraphType,
			});
		}
		/// <summary>
		/// Returns all campaign graphs and their respective CampaignGraphTypes.
		/// </summary>
		public Promise<ClientGraphDefinitionsResponse> GetAllNodeGraphs()
		{
			// This CampaignGraphType enum we are passing is the only Unknown type in the enumeration of graph types (-1)
			return _fd.SendMessage<ClientGraphDefinitionsResponse>(CmdType.GraphGetGraphDefinitions, new GetCampaignGraphReq()
			{
				RequestedType = CampaignGraphType.None
			});
		}

		/// <summary>
		/// Asks for the stored progress of a single graph by its ID.
		/// </summary>
		public Promise<ClientCampaignGraphState> GetStateForGraph(string graphId)
		{
			GraphGetStateReq req = new GraphGetStateReq() { GraphId = graphId };
			return _fd.SendMessage<ClientCampaignGraphState>(CmdType.GraphGetGraphState, req);
		}

		public Promise<ProcessNodePayloadV2> ProcessNodes(string graphId, List<string> nodeIds, GraphClientPayload payload = null)
		{
			var req = new GraphProcessReq()
			{
				GraphId = graphId,
				NodeIds = nodeIds,
				Payload = payload
			};

			// Inventory is pushed only when the call succeeds and a result is present; failures
			// reach the caller unchanged.
			var promise = _fd.SendMessage<ProcessNodePayloadV2>(CmdType.GraphProcessV2, req);
			return promise.IfSuccess(p =>
			{
				// A response without a result still succeeds for the caller but leaves the local
				// inventory as it was.
				if (p.Result != null)
				{
					// This will force a client update and dirty out any outdated inventory
					_inventoryServiceWrapper.OnInventoryInfoUpdated_AWS(AWSInventoryConversions.ConvertInventoryInfo(p.Result.InventoryInfo));
				}
			});
		}

		public Promise<ProcessNodePayloadV2> ProcessNode(string graphId, string nodeId, GraphClientPayload payload = null)
		{
			// Sends a one-element list so one and many nodes share the same request and inventory
			// refresh.
			return ProcessNodes(graphId, new List<string>(1) { nodeId}, payload);
		}
	}
}
