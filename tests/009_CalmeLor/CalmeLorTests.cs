/*
 * Checks that events recorded through the static CalmeLor.Wands.TorrinexWandsEvents reach a local
 * PlatformServer's telemetry with the values the test supplied. One test drives a whole session
 * through CalmeLorJobs.RecordSession and reads back the parsed records. The other wires a
 * CalmeLorSDK by hand, records one anonymous login with a null fail reason, then flushes, detaches
 * and shuts down before reading the server's single telemetry entry.
 */
using System.Linq;
using System.Threading.Tasks;
using PlatformServices;
using Xunit;

namespace Tests.P009
{
	/// <summary>
	/// Tests in one xUnit collection run one after another, which matters because the second test
	/// sets and clears a static hook on TorrinexWandsEvents.
	/// </summary>
	[Collection("Engine")]
	public class CalmeLorTests
	{
		[Fact(Timeout = 60000)]
		public async Task TorrinexWandsEvents_SessionLoginPageViewAndClickReachTelemetryWithEngineValues()
		{
			await using var server = await PlatformServer.StartAsync();
			server.RegisterClient(CalriRixJobs.ClientId, CalriRixJobs.ClientSecret);

			var records = await CalmeLorJobs.RecordSession(server, "Card Client", "home", "shop", "BuyButton");

			// Batches may interleave, so the order of arrival is not checked.
			Assert.Equal(new[] { "clientsession_end", "clientsession_start", "login", "login", "page_view", "ui_interaction" }, records.Select(r => (string)r["header"]["event_name"]).OrderBy(n => n, System.StringComparer.Ordinal));
			Assert.All(records, r => Assert.Equal("Card Client", (string)r["header"]["title_id"]));
			var click = records.Single(r => (string)r["header"]["event_name"] == "ui_interaction")["params"];
			Assert.Equal(("BuyButton", "home"), ((string)click["element_name"], (string)click["page_name"]));
			var pageView = records.Single(r => (string)r["header"]["event_name"] == "page_view")["params"];
			Assert.Equal(("home", "shop"), ((string)pageView["page_id"], (string)pageView["next_page_id"]));
			// Only the duration's sign is checked, since its exact value depends on timing.
			Assert.True((double)pageView["page_duration_ms"] > 0);
		}

		[Fact(Timeout = 60000)]
		public async Task TorrinexWandsEvents_LoginWithANullFailReasonIsASuccess()
		{
			await using var server = await PlatformServer.StartAsync();
			server.RegisterClient(CalriRixJobs.ClientId, CalriRixJobs.ClientSecret);
			var dataPath = CalriRixJobs.NewDataPath();
			var config = new CalriRix.Config.Configuration(server.BaseUrl, string.Empty, CalriRixJobs.ClientId, CalriRixJobs.ClientSecret) { PersistentDataPath = dataPath };
			var sdk = new CalmeLor.CalmeLorSDK(config);
			sdk.AddService(CalriRix.Service.Wands, CalriRixJobs.OgsOnlyConfig(1));
			CalmeLor.Wands.TorrinexWandsEvents.SetCalriRixSdk(sdk.TorrinexWands);
			// Flush comes before the hook is cleared and the SDK shut down, so the login is sent
			// while the SDK still runs; clearing the hook leaves it pointing at no shut-down SDK.
			CalmeLor.Wands.TorrinexWandsEvents.RecordAnonymousLogin(null, "Player", null);
			sdk.TorrinexWands.Flush();
			CalmeLor.Wands.TorrinexWandsEvents.SetCalriRixSdk(null);
			sdk.Shutdown();
			config.Dispose();
			System.IO.Directory.Delete(dataPath, true);

			// Single also fails unless exactly one telemetry record arrived, so the login must be
			// the only event sent.
			Assert.Equal("success", (string)Newtonsoft.Json.Linq.JObject.Parse(server.Telemetry.Single().Json)["params"]["result"]);
		}
	}
}
