/*
 * Tests drive the P018FrontDoor job with one account JSON from the example data folder and check
 * the text lines each of its static methods returns, by exact line, position or prefix. The
 * connection, start-hook, inventory and service tests each pass the shared account text in and
 * compare the report. The converter tests pass model JSON and check that it reads back unchanged.
 * The collection name puts these tests in one xUnit collection, so they don't run in parallel with
 * other tests in it.
 */
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Jobs;
using Xunit;

namespace Tests.P018
{
	[Collection("Engine")]
	public class FrontDoorTests
	{
		/// <summary>
		/// CallerFilePath is filled in with this source file's path where Data is called, so the
		/// path runs from tests/018_FrontDoor up two levels to the repository root and then into
		/// example/data. The files are read from the source tree, not from the build output.
		/// </summary>
		static string Data(string name, [CallerFilePath] string here = "") =>
			File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "..", "..", "example", "data", name));

		/// <summary>
		/// Read once and shared by every test; the one test that needs different quests parses its
		/// own JObject copy rather than changing this string.
		/// </summary>
		private static readonly string Account = Data("018_account.json");

		[Fact]
		public void FrontDoorJobAuthenticatesAnswersTakesPushesAndCloses()
		{
			var lines = P018FrontDoor.Connection(Account);
			Assert.Contains("connected", lines);
			Assert.Contains("daily rewards reached 2 of 4, weekly 1 of 3", lines);
			// Only the prefix with the error code is fixed; the rest of the line is not checked.
			Assert.Contains(lines, l => l.StartsWith("unsupported command: Service -32601"));
			Assert.Contains("kill switch: store disabled True, binary messaging disabled False", lines);
			Assert.Contains("system message: Event: A new event starts today.", lines);
			Assert.Contains("inventory updated: seq 2, gold 4750, change DailyWins +250", lines);
			Assert.Contains("closed: state Disconnected", lines);
			Assert.Contains(lines, l => l.StartsWith("after close: NotConnected"));
		}

		[Theory]
		[InlineData("bad-token", "auth failed: FD_AuthFailed: The token is not accepted for this account.")]
		[InlineData("refused", "connect failed: Connection refused")]
		public void AFailedConnectionIsReportedAndLeavesItDisconnected(string failure, string reported)
		{
			// The second argument names the failure the job simulates; each case expects its own
			// report line.
			var lines = P018FrontDoor.Connection(Account, failure);
			Assert.Contains(lines, l => l.StartsWith(reported));
			// The exact line "connected" must be missing, so a failed attempt may never report
			// success.
			Assert.DoesNotContain("connected", lines);
			Assert.Equal("state: Disconnected, session id set: False", lines.Last());
		}

		[Fact]
		public void StartHookLoadsTheAccountAndThenKeepsWhatDidNotChange()
		{
			var lines = P018FrontDoor.StartHook(Account);
			// The second start hook must give the same summary as the first, apart from its
			// number, which shows unchanged data is kept.
			Assert.Equal(lines[0], lines[4].Replace("start hook 2", "start hook 1"));
			Assert.StartsWith("start hook 1: decks 2 (Mono Red [Standard] 11 cards, Tidewall Control [Historic] 4 cards)", lines[0]);
			Assert.Equal("  inventory: gems 1200, gold 4500, vault 45.5%, wildcards 12/8/3/1, boosters 100x3", lines[1]);
			// Before the hook no cache versions are held; afterwards the deck caches are at
			// version 1.
			Assert.Contains("versions held: { }, persona-alice: StartHook,   versions held: { \"DeckSummariesCacheVersion\": 1, \"DecksCacheVersion\": 1", lines.Last());
		}

		[Fact]
		public void InventoryTakesOnlyNewerSnapshots()
		{
			// Opens 2 boosters of set "100" out of the 3 held, so one is left: 3 - 2 = 1, shown as
			// 100x1.
			var lines = P018FrontDoor.Inventory(Account, "100", 2);
			Assert.Equal("opened: 70001 (vault +3), 70004, 70005, 9, 70001 (vault +3), 70004, 70005, 9", lines[0]);
			Assert.Equal("collection grew by: 70004x2, 70005x2; new: 4; decks dirty: True", lines[1]);
			Assert.Equal("after opening: gold 4500, vault 46.1%, wildcards 14/8/3/1, boosters 100x1, reports 1", lines[2]);
			Assert.Equal("pushed seq 3 and 4: gold 5250, vault 46.1%, wildcards 14/8/3/1, boosters 100x1, reports 3", lines[3]);
			// A late copy of seq 3 raises the report count from 3 to 4 but leaves gold at 5250, so
			// an older snapshot is counted and not applied.
			Assert.Equal("late copy of seq 3: gold 5250, vault 46.1%, wildcards 14/8/3/1, boosters 100x1, reports 4", lines[4]);
		}

		[Fact]
		public void OpeningMoreBoostersThanHeldFails()
		{
			// Asking for 4 when 3 are held is refused with -32600, which is the first line.
			Assert.StartsWith("open boosters failed: Service -32600", P018FrontDoor.Inventory(Account, "100", 4)[0]);
		}

		[Fact]
		public void ServiceWrappersTurnAnswersIntoClientModels()
		{
			var lines = P018FrontDoor.Services(Account);
			Assert.Equal("format groups: Constructed: Standard/Historic", lines[1]);
			Assert.Equal("precon decks: Starter: Fire [Standard] 40 cards, Starter: Sky [Standard] 40 cards", lines[2]);
			Assert.Equal("precon decks again: from the cache", lines[3]);
			Assert.Equal("after swap: Quests/Play_30_Lands, Quests/Win_5_Games", lines[5]);
			Assert.StartsWith("second swap: Service -32600", lines[6]);
			Assert.Equal("rank: constructed Gold 2 step 3 (14-9), limited Silver 4", lines[8]);
			// The payout adds 500 gold to 4500, giving 5000, and the second call finds nothing
			// due.
			Assert.Equal("payout 1: season 11, RankedSeasonReward 500 gold, reset Gold -> Silver 4, gold now 5000", lines[10]);
			Assert.Equal("payout 2: none due", lines[11]);
			Assert.Equal("bot match: Standard", lines[13]);
			Assert.StartsWith("bot match with a deck not owned: Service 103", lines[14]);
			// The test parses a fresh copy and empties its quests; Skip(4).Take(2) then picks the
			// quest list line and the swap line.
			var noQuests = Newtonsoft.Json.Linq.JObject.Parse(Account);
			noQuests["Quests"] = new Newtonsoft.Json.Linq.JArray();
			Assert.Equal(new[] { "quests: ", "swap: no quest to swap" }, P018FrontDoor.Services(noQuests.ToString()).Skip(4).Take(2));
		}

		[Fact]
		public void AnEventLayoutKeepsItsTemplateName()
		{
			var layout = new Vellerel.Unification.Models.Event.UILayout(SelbeRel.Enums.UILayout.LayoutResignBehavior.Hidden, default, default, default, SelbeRel.Enums.UILayout.LayoutTemplate.Limited);
			Assert.Equal("LimitedEventTemplate", Core.Shared.Code.Network.Utils.AwsEventHelpers.ToUILayoutInfo(layout).TemplateName);
		}

		[Fact]
		public void ConvertersReadWhatTheyWriteWithoutParseErrors()
		{
			var lines = P018FrontDoor.Converters(Data("018_fd_models.json"));
			Assert.Equal(6, lines.Count);
			Assert.DoesNotContain(lines, l => l.Contains("[changed when read again]"));
			Assert.Contains(lines, l => l.StartsWith("SystemMessage (SystemMessageJsonConverter): {\"Title\":\"Maintenance\""));
		}

		[Fact]
		public void ConvertersSkipTheValueOfAnUnknownPropertyAndReadTheFieldsAfterIt()
		{
			// Unknown properties hold objects and arrays at several depths, so the converters must
			// skip a whole value and still read the known fields that follow it.
			var lines = P018FrontDoor.Converters(@"{
				""GetAllPreconDecksResponseV2"": {""Flavor"": {""Tier"": [1, {""Rank"": 2}]}, ""CacheVersion"": 3, ""PreconDecks"": [{""Summary"": {""Rating"": 4, ""Art"": {""Style"": ""Ink""}, ""Name"": ""Starter: Sea""}, ""Deck"": {""Weight"": 1.5, ""MainDeck"": [{""cardId"": 70002, ""quantity"": 40}]}}]},
				""Letter"": {""Priority"": 7, ""Content"": {""Meta"": {""Tags"": [""a""]}, ""Title"": ""Welcome""}, ""CreatedDate"": ""2026-01-02T00:00:00Z""},
				""InventoryInfo"": {""Tier"": {""Level"": 2}, ""Gold"": 10, ""Changes"": [{""Weight"": 3, ""InventoryGold"": 5, ""GrantedCards"": [{""Shiny"": {""Foil"": true}, ""GrpId"": 70001}]}]}}");
			Assert.StartsWith("GetAllPreconDecksResponseV2 (GetAllPreconDecksResponseV2JsonConverter): {\"CacheVersion\":3,\"PreconDecks\":[{\"Summary\":{\"DeckId\":\"00000000-0000-0000-0000-000000000000\",\"Name\":\"Starter: Sea\"", lines[0]);
			Assert.Contains("\"Deck\":{\"MainDeck\":[{\"cardId\":70002,\"quantity\":40}]}", lines[0]);
			Assert.Contains("\"CreatedDate\":\"2026-01-02T00:00:00Z\"", lines[1]);
			Assert.Contains("\"Content\":{\"Title\":\"Welcome\"", lines[1]);
			Assert.Contains("\"InventoryGold\":5,", lines[2]);
			Assert.Contains("\"GrantedCards\":[{\"GrpId\":70001,", lines[2]);
			Assert.Contains("\"Gold\":10,", lines[2]);
			// Nine unknown properties sit at top level or inside known objects: Flavor, Rating,
			// Art, Weight twice, Priority, Meta, Tier and Shiny. Keys nested inside those values
			// are skipped with them and are not counted.
			Assert.Equal(9, lines.Count(l => l.Contains("parsing error, unhandled property")));
		}
	}
}
