/*
 * Checks the inbox job, the client rate limiter, display-name scrubbing and letter conversion. The
 * inbox job reads, marks and claims letters against the shared social data, fetches static
 * content, and writes its message history to the file it is given. The rate-limiter job takes
 * "name:priority" entries and a per-interval limit, and reports what goes out at once, what goes
 * out after each interval and what is dropped.
 */
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Core.Code.PlayerInbox;
using Core.Shared.Code.Utilities;
using Jobs;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.P018
{
	[Collection("Engine")]
	public class InboxTests
	{
		static string Data(string name, [CallerFilePath] string here = "") =>
			File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "..", "..", "example", "data", name));

		[Fact]
		public void InboxJobReadsClaimsOnceFetchesChangedContentAndWritesHistory()
		{
			// The history goes to a temporary file that the finally block deletes even when an
			// assertion fails.
			string history = Path.GetTempFileName();
			try
			{
				var lines = P018Inbox.Inbox(Data("018_social.json"), history);
				Assert.Contains("inbox: Welcome [Individual]; Apology gift [Individual] 250 Gold", lines);
				Assert.Contains("marked read: Welcome [Individual] read", lines);
				// Claiming the 250-gold attachment raises gold from 1000 to 1250.
				Assert.Contains("claimed: Apology gift [Individual] 250 Gold read claimed; gold now 1250, change Letter +250", lines);
				// A second claim of the same letter is refused with service code -32600.
				Assert.Contains(lines, l => l.StartsWith("claimed again: Service -32600"));
				Assert.Contains("static content 1: emergency bans 70003,70009", lines);
				Assert.Contains("static content 2: emergency bans unchanged", lines);
				// Entries with Direction 2 are excluded; of the other 12, six have Direction 1,
				// and each one's FullText must parse as a JSON object.
				var entries = JArray.Parse(File.ReadAllText(history)).Where(e => (int)e["Direction"] != 2).ToList();
				Assert.Equal(12, entries.Count);
				Assert.Equal(6, entries.Count(e => (int)e["Direction"] == 1));
				Assert.All(entries, e => JObject.Parse((string)e["FullText"]));
			}
			finally
			{
				File.Delete(history);
			}
		}

		[Fact]
		public void RateLimiterJobSendsByPriorityWithinItsLimit()
		{
			// With a limit of 2, the repeated Debounce entry is dropped, GetPlayerInbox and the
			// BypassQueue Authenticate go out at once, and the rest leave two per interval in
			// order.
			var lines = P018Inbox.RateLimiter(2, new[] { "GetPlayerInbox:Debounce", "GetPlayerInbox:Debounce", "StaticContent:Standard", "MarkLetterRead:Standard", "LogBusinessEvents:Ignorable", "ClaimAttachment:Standard", "Authenticate:BypassQueue" });
			Assert.Contains("GetPlayerInbox:Debounce: dropped, queuing True, queued 0", lines);
			Assert.Contains("sent at once: GetPlayerInbox, Authenticate", lines);
			Assert.Contains("sent after interval 1: StaticContent, MarkLetterRead; still queued 2", lines);
			Assert.Contains("sent after interval 2: LogBusinessEvents, ClaimAttachment; still queued 0", lines);
		}

		[Fact]
		public void IgnorableMessagesAreDroppedWhileTheQueueIsOverTheLimit()
		{
			// With a limit of 1, interval 1 leaves three queued, and interval 2 sends one more yet
			// leaves only 1, because the Ignorable LogBusinessEvents was dropped while the queue
			// was over the limit.
			var lines = P018Inbox.RateLimiter(1, new[] { "StaticContent:Standard", "MarkLetterRead:Standard", "LogBusinessEvents:Ignorable", "ClaimAttachment:Standard", "GetPlayerInbox:Standard" });
			Assert.Contains("sent after interval 1: MarkLetterRead; still queued 3", lines);
			Assert.Contains("sent after interval 2: ClaimAttachment; still queued 1", lines);
		}

		[Fact]
		public void DisplayNameScrubKeepsOtherFields()
		{
			// Only the number after '#' in a player-name field is removed, so screenName and
			// "Deck#2" stay as they are.
			Assert.Equal("{\"screenName\":\"Alice\",\"deckName\":\"Deck#2\"}", "{\"screenName\":\"Alice\",\"deckName\":\"Deck#2\"}".ScrubDisplayName());
			// The output is re-serialized, so the space after the colon is gone as well.
			Assert.Equal("{\"playerName\":\"Alice\"}", "{\"playerName\": \"Alice#12345\"}".ScrubDisplayName());
		}

		[Fact]
		public void NetworkLetterConvertsNullAndUnsetStates()
		{
			// A null DTO converts to null, and an empty LetterState gives null content and null
			// read and claim dates.
			Assert.Null(Client_Letter.ConvertFromDTO((SelbeRel.Models.Network.Letter)null));
			var letter = Client_Letter.ConvertFromDTO(new SelbeRel.Models.Network.Letter { State = new SelbeRel.Models.Network.LetterState() });
			Assert.Null(letter.Content);
			Assert.Null(letter.State.ReadDate);
			Assert.Null(letter.State.ClaimDate);
		}
	}
}
