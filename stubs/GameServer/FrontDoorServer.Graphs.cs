// Stand-in for the game's front door, continued: campaign node graphs and conflicting accounts.
// The account's graphs hold their nodes (kind, children, gold reward) and the nodes completed. A
// node is available once every node that names it as a child is completed, so a node no other
// names is available from the start. Processing available nodes completes them, grants their gold
// into the inventory and answers the graph's new state with the inventory snapshot; a node that is
// not available, or a graph the account lacks, is refused and nothing changes. The conflicting-
// accounts answer carries the screen name, currencies and rank of the account's persona and of the
// other persona asked for, one the server was told of with AddPersona.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SelbeRel.Enums.Player;
using SelbeRel.Enums.System;
using SelbeRel.Models;
using SelbeRel.Protocol;
using Vellerel.Unification.Models.Currency;
using Vellerel.Unification.Models.FrontDoor;
using Vellerel.Unification.Models.Graph;
using Dto = Vellerel.Unification.Models.Player;
using Cmd = SelbeRel.Protocol.Cmd;
using CmdType = SelbeRel.Models.Network.CmdType;
using CampaignGraphType = SelbeRel.Enums.CampaignGraph.CampaignGraphType;
using NodeType = SelbeRel.Enums.CampaignGraph.NodeType;
using NodeStateStatus = Vellerel.Unification.Models.Graph.NodeStateStatus;

namespace Stubs.GameServer
{
	public sealed partial class FrontDoorAccount
	{
		public List<AccountGraph> Graphs = new List<AccountGraph>();
	}

	public sealed class AccountGraph
	{
		public string Id;
		public CampaignGraphType Type;
		public Dictionary<string, AccountNode> Nodes = new Dictionary<string, AccountNode>();
		public List<string> Completed = new List<string>();
	}

	public sealed class AccountNode
	{
		public NodeType Type;
		public List<string> Children = new List<string>();
		public int Gold;
	}

	public sealed partial class FrontDoorServer
	{
		private readonly Dictionary<string, FrontDoorAccount> _personas = new Dictionary<string, FrontDoorAccount>();

		/// <summary>Tells the server of another persona of the same player, from its account file.</summary>
		public Task AddPersona(string accountJson) => Locked(() =>
		{
			var account = JsonConvert.DeserializeObject<FrontDoorAccount>(accountJson);
			_personas[account.PersonaId] = account;
			return Task.CompletedTask;
		});

		private void AnswerGraphs(Cmd cmd, Response response)
		{
			switch (cmd.Type)
			{
				case CmdType.GraphGetGraphDefinitions:
					var type = Json<GetCampaignGraphReq>(cmd).RequestedType;
					SetJson(response, new ClientGraphDefinitionsResponse { GraphDefinitions = Account.Graphs.Where(g => type == CampaignGraphType.None || g.Type == type).Select(Definition).ToList() });
					break;
				case CmdType.GraphGetGraphState:
					var graph = FindGraph(Json<GraphGetStateReq>(cmd).GraphId, response);
					if (graph != null)
					{
						SetJson(response, State(graph));
					}
					break;
				case CmdType.GraphProcessV2:
					ProcessNodes(Json<GraphProcessReq>(cmd), response);
					break;
				case CmdType.GetConflictingAccountsData:
					string other = Json<GetConflictingAccountsDataReq>(cmd).OtherPersonaId ?? "";
					if (other == Account.PersonaId || !_personas.TryGetValue(other, out var otherAccount))
					{
						Fail(response, ServerErrors.NotFound, $"No persona {other} conflicts with {Account.PersonaId}.");
						break;
					}
					SetJson(response, new DTO_ConflictingAccountsData { ConflictingAccountsData = new[] { Account, otherAccount }.ToDictionary(a => a.PersonaId, ConflictingAccount) });
					break;
			}
		}

		private AccountGraph FindGraph(string graphId, Response response)
		{
			var graph = Account.Graphs.FirstOrDefault(g => g.Id == graphId);
			if (graph == null)
			{
				Fail(response, ServerErrors.NodeGraph_UnknownGraph, $"No graph {graphId}.");
			}
			return graph;
		}

		/// <summary>The nodes are completed in the order given; one not available refuses them all.</summary>
		private void ProcessNodes(GraphProcessReq request, Response response)
		{
			var graph = FindGraph(request.GraphId, response);
			if (graph == null)
			{
				return;
			}
			var completed = new List<string>(graph.Completed);
			var change = new Dto.InventoryChange(InventoryChangeSource.CampaignGraphPayoutNode, graph.Id);
			foreach (string nodeId in request.NodeIds ?? new List<string>())
			{
				if (!graph.Nodes.ContainsKey(nodeId) || Status(graph, nodeId, completed) != NodeStateStatus.Available)
				{
					Fail(response, ServerErrors.NodeGraph_ProcessNodesFailed, $"Node {nodeId} of graph {graph.Id} is not available.");
					return;
				}
				completed.Add(nodeId);
				change.InventoryGold += graph.Nodes[nodeId].Gold;
			}
			graph.Completed = completed;
			Account.Gold += change.InventoryGold;
			SetJson(response, new ProcessNodePayloadV2
			{
				GraphStates = new Dictionary<string, ClientCampaignGraphState> { [graph.Id] = State(graph) },
				InventoryInfo = Snapshot(change.InventoryGold == 0 ? null : change)
			});
		}

		private static NodeStateStatus Status(AccountGraph graph, string nodeId, List<string> completed)
		{
			if (completed.Contains(nodeId))
			{
				return NodeStateStatus.Completed;
			}
			return graph.Nodes.Where(n => n.Value.Children.Contains(nodeId)).All(n => completed.Contains(n.Key)) ? NodeStateStatus.Available : NodeStateStatus.Locked;
		}

		private static ClientCampaignGraphState State(AccountGraph graph)
		{
			return new ClientCampaignGraphState
			{
				NodeStates = graph.Nodes.Keys.ToDictionary(id => id, id => new ClientNodeState { Status = Status(graph, id, graph.Completed) }),
				MilestoneStates = new Dictionary<string, bool>()
			};
		}

		private static ClientGraphDefinition Definition(AccountGraph graph)
		{
			return new ClientGraphDefinition
			{
				Id = graph.Id,
				Type = (Vellerel.Unification.Models.Graph.CampaignGraphType)graph.Type,
				Nodes = graph.Nodes.ToDictionary(n => n.Key, n => new ClientNodeDefinition
				{
					Id = n.Key,
					Type = (Vellerel.Unification.Models.Graph.NodeType)n.Value.Type,
					Children = n.Value.Children,
					Configuration = n.Value.Gold == 0 ? null : new ClientNodeConfig
					{
						PayoutNodeConfig = new DTO_PayoutNodeConfig { ChestDescription = new Dto.ClientChestDescription { referenceId = "Gold", quantity = n.Value.Gold.ToString() } }
					}
				})
			};
		}

		private DTO_ConflictingAccountData ConflictingAccount(FrontDoorAccount account)
		{
			return new DTO_ConflictingAccountData
			{
				ScreenName = account.ScreenName,
				RankingInfo = RankInfo(account),
				Currencies = new CurrencyQtys { Gold = account.Gold, Gems = account.Gems, CustomTokens = new Dictionary<string, int>(account.CustomTokens) }
			};
		}
	}
}
