/*
 * Runs campaign node-graph and conflicting-account scenarios over a P018FrontDoor.Session.
 * NodeGraph lists every graph, then asks for the state of one graph, then processes the given
 * nodes in order. Each node's inventory effect is read from the AwsInventoryServiceWrapper handed
 * to the node-graph wrapper, taking only the updates added since that node's call.
 * ConflictingAccounts adds the second account's persona to the server, describes both personas to
 * ConflictingAccountsServiceWrapper and prints the currencies and rank it returns for each.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AWS;
using Alvivik.Mtga.Network.ServiceWrappers;
using Alvivik.Mtga.Providers;
using Core.Shared.Code.Network;
using Gatewatch.AccountClient;
using Newtonsoft.Json.Linq;
using SharedClientCore.SharedClientCore.Code.Providers;
using Vellerel.Unification.Models.Graph;
using WAS;
using CampaignGraphType = SelbeRel.Enums.CampaignGraph.CampaignGraphType;

namespace Jobs
{
	/// <summary>
	/// 018: campaign node graphs and conflicting accounts through the front-door stand-in.
	/// AwsNodeGraphServiceWrapper reads the graphs and their state and processes nodes, handing
	/// each result's inventory to AwsInventoryServiceWrapper; ConflictingAccountsServiceWrapper
	/// asks for the other persona's data with the program's own TestAccountClientStub as the
	/// sign-in service, its AccountInformation set from the account file.
	/// </summary>
	public static class P018Graphs
	{
		/// <summary>
		/// Every argument after the graph id is a node id, processed in the order given; a repeated
		/// id, like level-3 in the example, is processed again.
		/// </summary>
		[Job("node-graph", "<account.json> <graph id> <node id>...  (e.g. example/data/018_graphs.json ember-trail level-3 level-2 level-3)")]
		public static int NodeGraphJob(string[] args)
		{
			NodeGraph(File.ReadAllText(args[0]), args[1], args.Skip(2).ToList()).ForEach(Console.WriteLine);
			return 0;
		}

		[Job("conflicting-accounts", "<account.json> <other account.json>  (e.g. example/data/018_account.json example/data/018_account_other.json)")]
		public static int ConflictingAccountsJob(string[] args)
		{
			ConflictingAccounts(File.ReadAllText(args[0]), File.ReadAllText(args[1])).ForEach(Console.WriteLine);
			return 0;
		}

		/// <summary>The graphs, the state of one, then its nodes processed one by one in the order given.</summary>
		public static List<string> NodeGraph(string accountJson, string graphId, List<string> nodeIds)
		{
			using var session = new P018FrontDoor.Session(accountJson);
			var lines = new List<string>();
			var fdc = session.Wrapper.FDCAWS;
			var inventory = new AwsInventoryServiceWrapper(fdc, new CosmeticsProvider(null), new DeckDataProvider());
			var graphs = new AwsNodeGraphServiceWrapper(fdc, inventory);
			// Ready is read before any request has been made.
			lines.Add($"ready: {graphs.Ready}");

			var all = session.Await(graphs.GetAllNodeGraphs()).GraphDefinitions;
			foreach (ClientGraphDefinition graph in all)
			{
				// A node shows its payout chest only when it has a payout configuration, and its
				// children only when it has any.
				lines.Add($"graph {graph.Id} ({graph.Type}): " + string.Join(", ", graph.Nodes.Values.Select(n =>
					$"{n.Id} {n.Type}{(n.Configuration?.PayoutNodeConfig == null ? "" : $" {n.Configuration.PayoutNodeConfig.ChestDescription.quantity} {n.Configuration.PayoutNodeConfig.ChestDescription.referenceId}")}{(n.Children.Count == 0 ? "" : " -> " + string.Join("/", n.Children))}")));
			}
			var definition = all.FirstOrDefault(g => g.Id == graphId);
			if (definition != null)
			{
				// The definition's Type is cast to CampaignGraphType to ask for every graph of
				// that type; this runs only when graphId names a listed graph.
				var sameType = session.Await(graphs.GetNodeGraph((CampaignGraphType)definition.Type)).GraphDefinitions;
				lines.Add($"graphs of type {definition.Type}: {string.Join(", ", sameType.Select(g => g.Id))}");
			}

			// mustSucceed false: a null state is reported as refused, together with LastError.
			var state = session.Await(graphs.GetStateForGraph(graphId), false);
			lines.Add(state == null ? $"state of {graphId}: refused, {session.LastError}" : $"state of {graphId}: {States(state)}");
			foreach (string nodeId in nodeIds)
			{
				// reports is the update count before this node, so Skip(reports) shows only the
				// node's own updates. For example, 3 before and 4 after prints just the fourth,
				// and DefaultIfEmpty prints no change when there are none.
				int reports = inventory.Updates.Count;
				var result = session.Await(graphs.ProcessNode(graphId, nodeId), false);
				lines.Add(result == null
					? $"process {nodeId}: refused, {session.LastError}"
					: $"process {nodeId}: {States(result.GraphStates[graphId])}; inventory: {string.Join(", ", inventory.Updates.Skip(reports).Select(u => $"{u.updateSource} {u.delta.InventoryGold:+#;-#;0} gold").DefaultIfEmpty("no change"))}, gold now {inventory.Inventory.gold}");
			}
			lines.Add("server received: " + string.Join(", ", session.Server.Received));
			return lines;
		}

		/// <summary>The account's persona and the other one, as the client's model holds them.</summary>
		public static List<string> ConflictingAccounts(string accountJson, string otherAccountJson)
		{
			using var session = new P018FrontDoor.Session(accountJson);
			var lines = new List<string>();
			// The second persona is added to the server before the wrapper asks for
			// conflicting-account data.
			session.Server.AddPersona(otherAccountJson).Wait();
			var accounts = new[] { JObject.Parse(accountJson), JObject.Parse(otherAccountJson) };
			// Only the first account is signed in on the account client; the loop below marks it
			// by comparing persona ids.
			var accountClient = new TestAccountClientStub
			{
				AccountInformation = new AccountInformation { PersonaID = (string)accounts[0]["PersonaId"], DisplayName = (string)accounts[0]["ScreenName"] }
			};
			// Both personas, the signed-in one included, are passed as conflicting.
			var personas = new ConflictingPersonas
			{
				conflictingPersonas = accounts.Select(a => new ConflictingPersona { personaID = (string)a["PersonaId"], displayName = (string)a["ScreenName"] }).ToList()
			};
			var wrapper = new ConflictingAccountsServiceWrapper(accountClient, session.Wrapper.FDCAWS);
			Client_ConflictingAccounts result = session.Await(wrapper.GetConflictingAccountsData(personas));
			// Each entry of the result is deconstructed into its persona id and that persona's
			// account data.
			foreach (var (personaId, account) in result)
			{
				var rank = account.RankingInfo;
				lines.Add($"{personaId} ({account.ScreenName}{(personaId == accountClient.AccountInformation.PersonaID ? ", signed in" : "")}): gold {account.Currencies.Gold}, gems {account.Currencies.Gems}"
					+ string.Concat(account.Currencies.CustomTokens.Select(t => $", {t.Key} {t.Value}"))
					+ $"; constructed {rank.constructedClass} {rank.constructedLevel} step {rank.constructedStep} ({rank.constructedMatchesWon}-{rank.constructedMatchesLost})"
					+ $", limited {rank.limitedClass} {rank.limitedLevel} step {rank.limitedStep}");
			}
			lines.Add("server received: " + string.Join(", ", session.Server.Received));
			return lines;
		}

		/// <summary>
		/// Lists each node id with its status, in the order of the state's NodeStates.
		/// </summary>
		private static string States(ClientCampaignGraphState state) =>
			string.Join(", ", state.NodeStates.Select(s => $"{s.Key} {s.Value.Status}"));
	}
}
