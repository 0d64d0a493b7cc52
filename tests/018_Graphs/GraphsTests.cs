/*
 * Runs the graph jobs against the shared example data and checks their report lines. The node
 * graph job walks one graph, processes a list of nodes in order and pays each completed node into
 * the inventory. The other job lists two accounts' personas side by side.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Jobs;
using Xunit;

namespace Tests.P018
{
	[Collection("Engine")]
	public class GraphsTests
	{
		/// <summary>
		/// CallerFilePath supplies this source file's path at compile time, so the data folder two
		/// levels up is found whatever the working directory is.
		/// </summary>
		static string Data(string name, [CallerFilePath] string here = "") =>
			File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "..", "..", "example", "data", name));

		[Fact]
		public void AvailableNodesPayIntoTheInventoryAndOthersAreRefused()
		{
			// Level-3 is requested while still Locked, then level-2 completes and unlocks it, so
			// the second level-3 request succeeds: gold goes 1200 + 500 = 1700, then 1700 + 1000 =
			// 2700.
			var lines = P018Graphs.NodeGraph(Data("018_graphs.json"), "ember-trail", new List<string> { "level-3", "level-2", "level-3" });
			Assert.Contains("graphs of type SetMastery: ember-trail", lines);
			Assert.Contains("state of ember-trail: camp Completed, level-1 Completed, level-2 Available, level-3 Locked", lines);
			Assert.Contains("process level-3: refused, Service 2006: Node level-3 of graph ember-trail is not available.", lines);
			Assert.Contains("process level-2: camp Completed, level-1 Completed, level-2 Completed, level-3 Available; inventory: CampaignGraphPayoutNode +500 gold, gold now 1700", lines);
			Assert.Contains("process level-3: camp Completed, level-1 Completed, level-2 Completed, level-3 Completed; inventory: CampaignGraphPayoutNode +1000 gold, gold now 2700", lines);
		}

		[Fact]
		public void ConflictingAccountsHoldBothPersonasCurrenciesAndRank()
		{
			// Each persona line must keep its own gold, gems, event tokens and both ranks, with no
			// values mixed between the two accounts.
			var lines = P018Graphs.ConflictingAccounts(Data("018_graphs.json"), Data("018_account_other.json"));
			Assert.Contains("persona-orla (Orla#51873, signed in): gold 1200, gems 340, DraftToken 2; constructed Platinum 3 step 2 (31-20), limited Bronze 1 step 4", lines);
			Assert.Contains("persona-tamsin (Tamsin#70244): gold 8250, gems 95, SealedToken 1; constructed Silver 2 step 5 (9-11), limited Gold 4 step 0", lines);
		}
	}
}
