/*
 * Exercises the front-door client through a session built from an account file. It reads the
 * inbox, marks the first letter read and claims the first unclaimed attachment twice. It then asks
 * for emergency card bans twice through a StaticContentCache, so the second call can report no
 * change. History recording is switched on first; at the end the method waits until the sent and
 * received entries reach two per request the server got, then writes them as JSON. RateLimiter
 * drives a MessageRateLimiter directly with synthetic commands, each with a priority, and shows
 * what is sent at once and after each interval.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using AWS;
using Core.Code.PlayerInbox;
using Core.Shared.Code.Network;
using Core.Shared.Code.Providers;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using SelbeRel.Models.Network;
using SelbeRel.Protocol;

namespace Jobs
{
	/// <summary>
	/// 018: the inbox, static content, the front door's send throttle and its traffic history.
	/// The environment comes from services.conf (P018FrontDoor.Session); letters are read and an
	/// attachment claimed through the front door and turned into the client's letter models; the
	/// static content is asked for twice, with the hashes the cache took the first time; the
	/// connection records its traffic, which is written out as JSON.
	/// </summary>
	public static class P018Inbox
	{
		[Job("inbox", "<account.json> <history-out.json>  (e.g. example/data/018_social.json /tmp/history.json)")]
		public static int InboxJob(string[] args)
		{
			Inbox(File.ReadAllText(args[0]), args[1]).ForEach(Console.WriteLine);
			return 0;
		}

		[Job("rate-limiter", "<limit> <cmd:priority>...  (e.g. 2 GetPlayerInbox:Debounce GetPlayerInbox:Debounce StaticContent:Standard MarkLetterRead:Standard LogBusinessEvents:Ignorable ClaimAttachment:Standard Authenticate:BypassQueue)")]
		public static int RateLimiterJob(string[] args)
		{
			RateLimiter(int.Parse(args[0]), args.Skip(1).ToArray()).ForEach(Console.WriteLine);
			return 0;
		}

		public static List<string> Inbox(string accountJson, string historyPath)
		{
			using var session = new P018FrontDoor.Session(accountJson);
			var lines = new List<string>(session.Events);
			var fdc = session.Wrapper.FDCAWS;
			fdc.History.RecordHistory = true;
			// Requests the server got while the session was set up are counted here, so the
			// history wait below covers only the calls made in this method.
			int received = session.Server.Received.Count;

			var inbox = session.Await(fdc.SendMessage<GetPlayerInboxResp>(CmdType.GetPlayerInbox, new GetPlayerInboxReq()));
			var letters = inbox.Inbox.Select(l => Client_Letter.ConvertFromDTO(l)).ToList();
			lines.Add("inbox: " + string.Join("; ", letters.Select(Describe)));
			if (letters.Count == 0)
			{
				lines.Add("marked read: no letter to read");
			}
			else
			{
				// The letter id goes as a string in LetterIdInternal, while ClaimAttachmentReq
				// below takes the id as it is.
				var read = session.Await(fdc.SendMessage<MarkLetterReadResp>(CmdType.MarkLetterRead, new MarkLetterReadReq { LetterIdInternal = letters[0].Id.ToString() }));
				lines.Add("marked read: " + Describe(Client_Letter.ConvertFromDTO(read.ModifiedLetter)));
			}
			// Picked from the inbox as first fetched, so marking a letter read above does not
			// change the choice; letters that already have a ClaimDate are skipped.
			var withAttachment = letters.FirstOrDefault(l => l.Content.Attachments.Count > 0 && l.State.ClaimDate == null);
			if (withAttachment == null)
			{
				lines.Add("claimed: no letter with an attachment to claim");
			}
			else
			{
				var claim = new ClaimAttachmentReq { LetterId = withAttachment.Id };
				var claimed = Client_LetterAttachmentClaimed.ConvertFromDTO(session.Await(fdc.SendMessage<ClaimAttachmentResp>(CmdType.ClaimAttachment, claim)));
				lines.Add($"claimed: {Describe(claimed.letter)}; gold now {claimed.inventoryInfo.Gold}, change {string.Join(",", claimed.inventoryInfo.Changes.Select(c => $"{c.Source} +{c.InventoryGold}"))}");
				// The same claim is sent a second time with false as Await's second argument, and
				// the session's LastError is printed to show how the repeated claim is answered.
				session.Await(fdc.SendMessage<ClaimAttachmentResp>(CmdType.ClaimAttachment, claim), false);
				lines.Add($"claimed again: {session.LastError}");
			}

			var staticContent = new StaticContentServiceWrapper(fdc);
			var cache = new StaticContentCache();
			// The first call passes an empty cache. After cache.Update the second call carries
			// what the first returned, and a null ban list is printed as unchanged.
			for (int call = 1; call <= 2; call++)
			{
				var content = session.Await(staticContent.GetStaticContent(new[] { EStaticContent.EmergencyCardBans }, cache));
				lines.Add($"static content {call}: emergency bans " + (content.EmergencyBannedCardTitleIds is { } bans ? string.Join(",", bans.Object) : "unchanged"));
				cache.Update(content);
			}

			var history = fdc.History.History;
			var deadline = DateTime.UtcNow.AddSeconds(5);
			// History entries can be recorded after the awaited responses, so this waits up to
			// five seconds until the non-State entries reach two per request the server got: one
			// sent and one received.
			while (history.Count(h => h.Direction != Core.Shared.Code.DebugTools.HistoryEntry.MessageDirection.State) < 2 * (session.Server.Received.Count - received) && DateTime.UtcNow < deadline)
			{
				Thread.Sleep(10);
			}
			File.WriteAllText(historyPath, JsonConvert.SerializeObject(history.ToArray(), Formatting.Indented));
			// Sorted by message id and then by direction descending, so each request sits next to
			// its response; tags are appended only when there are any.
			lines.Add($"history written to {historyPath}: " + string.Join(", ", history.Where(h => h.Direction != Core.Shared.Code.DebugTools.HistoryEntry.MessageDirection.State).OrderBy(h => h.MessageId).ThenByDescending(h => h.Direction).Select(h => $"{h.Direction} {h.Name}#{h.MessageId}{(h.Tags.Count > 0 ? " " + string.Join("/", h.Tags) : "")}")));
			return lines;
		}

		/// <summary>
		/// Hands the messages to the front door's send throttle in order, each with the priority
		/// named, then lets the interval pass and sends what was queued.
		/// </summary>
		public static List<string> RateLimiter(int limit, string[] messages)
		{
			var lines = new List<string>();
			var sent = new List<string>();
			// The limiter learns a message's priority only through the callback, so priorities are
			// kept in this map keyed by the promise object.
			var priorities = new Dictionary<IFDPromiseWriter, MessageRateLimiter.MessagePriority>();
			// The send callback only records the command type, so nothing goes over the network;
			// the 250 ms sleep below outlasts the 0.2 passed here.
			var limiter = new MessageRateLimiter(new MessageRateLimiter.Config(limit, 0.2, m => sent.Add(m.CmdType.ToString()), m => priorities[m], new ConsoleLogger(LoggerLevel.Critical)));
			foreach (string message in messages)
			{
				string[] parts = message.Split(':');
				// Each promise carries only a command type and a fresh TransId; its other
				// constructor arguments are null.
				var promise = new FDPromise<string>(new Cmd { Type = Enum.Parse<CmdType>(parts[0]), TransId = Guid.NewGuid() }, null, null, r => r.ToString());
				priorities[promise] = Enum.Parse<MessageRateLimiter.MessagePriority>(parts[1]);
				// A false return is reported as dropped; IsQueuing and QueueSize show the
				// limiter's state after each message.
				bool accepted = limiter.SendWithLimitCheck(promise);
				lines.Add($"{message}: {(accepted ? "accepted" : "dropped")}, queuing {limiter.IsQueuing}, queued {limiter.QueueSize}");
			}
			lines.Add("sent at once: " + string.Join(", ", sent));
			for (int interval = 1; interval <= 2; interval++)
			{
				// sent is cleared before each interval, so each line lists only what ProcessQueue
				// sent in that interval.
				sent.Clear();
				Thread.Sleep(250);
				limiter.ProcessQueue();
				lines.Add($"sent after interval {interval}: {string.Join(", ", sent)}; still queued {limiter.QueueSize}");
			}
			return lines;
		}

		private static string Describe(Client_Letter letter)
		{
			// Attachments, a read mark and a claimed mark are appended only when present.
			return $"{letter.Content.Title} [{letter.LetterType}]{(letter.Content.Attachments.Count > 0 ? " " + string.Join(",", letter.Content.Attachments.Select(a => $"{a.Quantity} {a.TreasureType}")) : "")}{(letter.State.ReadDate != null ? " read" : "")}{(letter.State.ClaimDate != null ? " claimed" : "")}";
		}
	}
}
