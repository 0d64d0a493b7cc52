/*
 * Drives the client's front-door connection against a local FrontDoorServer loaded with an account
 * file and returns what each step produced as text lines. Every scenario builds a Session. The
 * Session starts the server, writes a services.conf pointing at it, connects the
 * AwsFrontDoorConnectionServiceWrapper with a token the server has accepted, and pumps until the
 * connection settles. Await then pumps ProcessMessages until a promise is done and keeps any
 * failure in LastError. Scenarios share the session's server, so they can push notifications or
 * grants to the client and read Received, the commands the server was sent. Disposing the session
 * destroys the connection first and then disposes the server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Alvivik.Mtga.Network.ServiceWrappers;
using Alvivik.Mtga.Providers;
using Core.Shared.Code.DebugTools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SelbeRel.Client.Logging;
using SelbeRel.Enums.Player;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Stubs.GameServer;
using Vellerel.Mtga.Configuration;
using Vellerel.Mtga.Decks;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Mtga.Utils;
using Vellerel.Unification.Models.Events;
using Vellerel.Unification.Models.JsonConverters;

namespace Jobs
{
	/// <summary>
	/// 018: the front door. The front-door stand-in keeps an account (from an account file) and is
	/// reached at the host and port of the environment that the client's services.conf names, as
	/// 023's configuration loader reads it and EnvironmentDescription takes it. The client is
	/// FrontDoorConnectionAWS behind AwsFrontDoorConnectionServiceWrapper, with the Aws* service
	/// wrappers over it; the host pumps ProcessMessages as it would each frame.
	/// </summary>
	public static class P018FrontDoor
	{
		/// <summary>
		/// The optional second argument becomes the failure mode; Session acts only on "bad-token"
		/// and "refused", so any other text connects normally.
		/// </summary>
		[Job("front-door", "<account.json> [bad-token|refused]  (e.g. example/data/018_account.json)")]
		public static int FrontDoor(string[] args)
		{
			Connection(File.ReadAllText(args[0]), args.Length > 1 ? args[1] : null).ForEach(Console.WriteLine);
			return 0;
		}

		[Job("start-hook", "<account.json>")]
		public static int StartHookJob(string[] args)
		{
			StartHook(File.ReadAllText(args[0])).ForEach(Console.WriteLine);
			return 0;
		}

		/// <summary>
		/// The count goes through int.Parse before Inventory runs, so a non-numeric count throws
		/// before any server is started.
		/// </summary>
		[Job("inventory", "<account.json> <booster collation id> <count>")]
		public static int InventoryJob(string[] args)
		{
			Inventory(File.ReadAllText(args[0]), args[1], int.Parse(args[2])).ForEach(Console.WriteLine);
			return 0;
		}

		[Job("fd-services", "<account.json>  (formats, precon decks, quests, rank, system messages, bot match)")]
		public static int ServicesJob(string[] args)
		{
			Services(File.ReadAllText(args[0])).ForEach(Console.WriteLine);
			return 0;
		}

		/// <summary>
		/// This job starts no server: it only feeds the models through the front door's JSON
		/// contract resolver.
		/// </summary>
		[Job("fd-converters", "<models.json>  (models keyed by type name, e.g. example/data/018_fd_models.json)")]
		public static int ConvertersJob(string[] args)
		{
			Converters(File.ReadAllText(args[0])).ForEach(Console.WriteLine);
			return 0;
		}

		/// <summary>
		/// Connects with the account's token (or one never issued, or to a port where nothing
		/// listens), asks for the daily and weekly rewards, takes the notifications the server
		/// pushes, closes and asks again.
		/// </summary>
		public static List<string> Connection(string accountJson, string failure = null)
		{
			// The session's own Events list is used as the output. The environment line, the
			// connect callbacks and any close by the server therefore land in order with the lines
			// added here.
			using var session = new Session(accountJson, failure);
			var lines = session.Events;
			lines.Add($"state: {session.Wrapper.ConnectionState}, session id set: {!string.IsNullOrEmpty(session.Wrapper.SessionId)}");
			// If the connection did not come up, as with bad-token or refused, only the session's
			// events and the state line are returned; the remaining calls need a live connection.
			if (!session.Wrapper.Connected)
			{
				return lines;
			}
			var fdc = session.Wrapper.FDCAWS;
			var rewards = session.Await(fdc.GetDailyWeeklyRewards());
			lines.Add($"daily rewards reached {rewards._dailyRewardSequenceId} of {rewards._dailyRewardChestDescriptions.Count}, weekly {rewards._weeklyRewardSequenceId} of {rewards._weeklyRewardChestDescriptions.Count}");
			// LobbyJoin goes through the generic SendMessage with an anonymous payload. Because
			// mustSucceed is false, a refusal is kept in LastError and printed instead of thrown.
			session.Await(fdc.SendMessage<string>(CmdType.LobbyJoin, new { Lobby = "x" }), false);
			lines.Add($"unsupported command: {session.LastError}");

			// The three handlers are attached before the server pushes and before the Pump that
			// processes them, so each notification finds its handler when ProcessMessages delivers
			// it.
			fdc.OnMsg_KillSwitchNotification += k => lines.Add($"kill switch: store disabled {k.IsStoreDisabled}, binary messaging disabled {k.IsBinaryMessagingDisabled}");
			fdc.OnMsg_System_Message += m => lines.Add("system message: " + string.Join("; ", m.Select(s => $"{s.Title}: {s.Message}")));
			fdc.OnMsg_InventoryInfoUpdated_AWS += i => lines.Add($"inventory updated: seq {i.SeqId}, gold {i.Gold}, change {string.Join(",", i.Changes.Select(c => $"{c.Source} {c.InventoryGold:+#;-#;0}"))}");
			// Each Wait covers only the server's side of the push; the client handles the messages
			// later, in the Pump below.
			session.Server.PushKillSwitch(Vellerel.Mtga.Models.ClientModels.Client_KillSwitchNotification.Store, true).Wait();
			session.Server.PushSystemMessage("Event", "A new event starts today.").Wait();
			session.Server.GrantGold(250, InventoryChangeSource.DailyWins).Wait();
			// Pump makes one more ProcessMessages call after the condition holds or the ten
			// seconds pass, so messages already waiting at that point are also handled.
			session.Pump(() => lines.Count >= 7);
			// Reads the wrapper's Killswitch property after the pushes, to show the store switch
			// is held there as well as reported through the event.
			lines.Add($"kill switch held: store disabled {session.Wrapper.Killswitch.IsStoreDisabled}");

			session.Wrapper.Close(SelbeRel.TcpConnection.TcpConnectionCloseType.NormalClosure, "done");
			lines.Add($"closed: state {session.Wrapper.ConnectionState}");
			// The call is made after Close and is not awaited; its ErrorSource and Error are read
			// straight away.
			var after = fdc.GetDailyWeeklyRewards();
			lines.Add($"after close: {after.ErrorSource} {after.Error.Message}");
			lines.Add("server received: " + string.Join(", ", session.Server.Received));
			return lines;
		}

		/// <summary>
		/// Loads the start data twice: the second time the client names the versions it holds and
		/// the server leaves out what did not change.
		/// </summary>
		public static List<string> StartHook(string accountJson)
		{
			using var session = new Session(accountJson);
			var lines = new List<string>();
			var clients = new Clients(session);
			for (int call = 1; call <= 2; call++)
			{
				StartData data = session.Await(clients.StartHook.StartHook());
				// Each summary's deck is looked up in clients.Decks by DeckId, and quantities are
				// summed over all of its piles. For example, 60 main and 15 sideboard cards print
				// as 75 cards. This lookup depends on StartHook having filled the shared
				// DeckDataProvider.
				lines.Add($"start hook {call}: decks {data.DeckSummaries.Count} ({string.Join(", ", data.DeckSummaries.Select(d => $"{d.Name} [{d.Format}] {clients.Decks.GetDeck(d.DeckId).Contents.Piles.Sum(p => p.Value.Sum(c => c.Quantity))} cards"))}), deck limit {data.DeckLimit}");
				lines.Add($"  inventory: gems {clients.Inventory.Inventory.gems}, gold {clients.Inventory.Inventory.gold}, vault {clients.Inventory.Inventory.vaultProgress}%, wildcards {clients.Inventory.Inventory.wcCommon}/{clients.Inventory.Inventory.wcUncommon}/{clients.Inventory.Inventory.wcRare}/{clients.Inventory.Inventory.wcMythic}, boosters {string.Join(",", clients.Inventory.Inventory.boosters.Select(b => $"{b.collationId}x{b.count}"))}");
				var schedule = data.RewardSchedule.Schedule;
				lines.Add($"  daily rewards at wins {string.Join(",", schedule.dailyRewards.Select(r => $"{r.wins}:{r.awardDescription.Quantity} {r.awardDescription.ReferenceId}"))}; weekly {string.Join(",", schedule.weeklyRewards.Select(r => $"{r.wins}:{r.awardDescription.Quantity}"))}");
				// The kill-switch state comes from the connection wrapper, not from StartData, so
				// both calls show what the wrapper holds at that moment.
				lines.Add($"  kill switches: store disabled {session.Wrapper.Killswitch.IsStoreDisabled}; messages: {string.Join("; ", data.SystemMessages.Select(m => m.Title + ": " + m.Message))}");
			}
			lines.Add("server received: " + string.Join(", ", session.Server.Received));
			return lines;
		}

		/// <summary>
		/// Opens boosters, then takes a pushed gold grant and a late copy of an older snapshot:
		/// only snapshots newer than the one held change the balances.
		/// </summary>
		public static List<string> Inventory(string accountJson, string collationId, int count)
		{
			using var session = new Session(accountJson);
			var lines = new List<string>();
			var clients = new Clients(session);
			var inventory = clients.Inventory;
			// show reads the wrapper's Inventory when it is called, so each line captures the
			// balances after the step before it. reports is the number of entries in
			// inventory.Updates so far.
			Action<string> show = what => lines.Add($"{what}: gold {inventory.Inventory.gold}, vault {inventory.Inventory.vaultProgress}%, wildcards {inventory.Inventory.wcCommon}/{inventory.Inventory.wcUncommon}/{inventory.Inventory.wcRare}/{inventory.Inventory.wcMythic}, boosters {string.Join(",", inventory.Inventory.boosters.Select(b => $"{b.collationId}x{b.count}"))}, reports {inventory.Updates.Count}");

			// With mustSucceed false a refusal does not throw; the branch below treats a null
			// result as the failure and prints LastError.
			var opened = session.Await(inventory.CrackBooster(collationId, count), false);
			if (opened == null)
			{
				lines.Add($"open boosters failed: {session.LastError}");
			}
			else
			{
				// A card that was not added to the inventory is shown with the vault progress it
				// gave instead.
				lines.Add($"opened: {string.Join(", ", opened.cardsOpened.Select(c => $"{c.grpId}{(c.addedToInventory ? "" : $" (vault +{c.vaultProgress})")}"))}");
				// Cards is listed in GrpId order so the output is stable. newCards is summed over
				// its values, and IsDirty is the deck provider's flag after the open.
				lines.Add($"collection grew by: {string.Join(", ", inventory.Cards.OrderBy(c => c.Key).Select(c => $"{c.Key}x{c.Value}"))}; new: {inventory.newCards.Values.Sum()}; decks dirty: {clients.Decks.IsDirty}");
				show("after opening");
			}
			int pushes = 0;
			// The counter is attached only after the booster step, so it counts just the pushes
			// that follow.
			inventory.OnInventoryUpdated += () => pushes++;
			session.Server.GrantGold(500, InventoryChangeSource.QuestReward).Wait();
			// questSeq is the server's InventorySeqId read right after the quest grant; the replay
			// below resends that sequence id after the daily-wins grant has been pushed.
			int questSeq = session.Server.InventorySeqId;
			session.Server.GrantGold(250, InventoryChangeSource.DailyWins).Wait();
			// Waits for both grant pushes, at most ten seconds.
			session.Pump(() => pushes >= 2);
			show($"pushed seq {questSeq} and {session.Server.InventorySeqId}");
			session.Server.ReplayInventory(questSeq).Wait();
			// Waits for a third OnInventoryUpdated, the one the replay causes, so the next show
			// line reflects how the client handled the older snapshot.
			session.Pump(() => pushes >= 3);
			show($"late copy of seq {questSeq}");
			// Lists the updateSource of every update the wrapper recorded, in order, including the
			// one from the booster open if it made one.
			lines.Add("report sources: " + string.Join(", ", inventory.Updates.Select(u => u.updateSource)));
			return lines;
		}

		/// <summary>Each service wrapper asks the front door and turns the answer into the client's model.</summary>
		public static List<string> Services(string accountJson)
		{
			using var session = new Session(accountJson);
			var lines = new List<string>();
			var fdc = session.Wrapper.FDCAWS;

			var formats = session.Await(new AwsFormatsServiceWrapper(fdc).GetFormatData());
			lines.Add("formats: " + string.Join(", ", formats.Formats.Select(f => $"{f.Name} {f.MainDeckQuota.Min}-{f.MainDeckQuota.Max} sets {string.Join("/", f.LegalSets)} banned {f.BannedTitleIds.Count}")));
			lines.Add("format groups: " + string.Join(", ", formats.FormatGroups.Select(g => $"{g.GroupName}: {string.Join("/", g.FormatNames)}")));

			var precon = new AwsPreconDeckServiceWrapper(fdc);
			var decks = session.Await(precon.EnsurePreconDecks());
			lines.Add("precon decks: " + string.Join(", ", decks.Values.Select(d => $"{d.Summary.Name} [{d.Summary.Format}] {d.Contents.Piles[EDeckPile.Main].Sum(c => c.Quantity)} cards")));
			// sent is Received's length before the second call. If it is unchanged afterwards, no
			// request reached the server and the decks came from the wrapper's cache.
			int sent = session.Server.Received.Count;
			session.Await(precon.EnsurePreconDecks());
			lines.Add($"precon decks again: {(session.Server.Received.Count == sent ? "from the cache" : "asked again")}");

			var quests = new AwsQuestServiceWrapper(fdc);
			var list = session.Await(quests.GetQuests());
			lines.Add("quests: " + string.Join(", ", list.Select(q => $"{q.LocKey} {q.EndingProgress}/{q.Goal} {q.Reward.Quantity} {q.Reward.ReferenceId}{(q.CanSwap ? " swappable" : "")}")));
			// Prefers a swappable quest and falls back to the first one, so a refusal can still be
			// shown; pick is null only when the list is empty.
			var pick = list.FirstOrDefault(q => q.CanSwap) ?? list.FirstOrDefault();
			// Await sets LastError on every call, so the else-if below sees only this swap's
			// outcome.
			var swapped = pick == null ? null : session.Await(quests.SwapPlayerQuest(pick.Id.ToString()), false);
			if (pick == null)
			{
				lines.Add("swap: no quest to swap");
			}
			else if (session.LastError != null)
			{
				lines.Add($"swap refused: {session.LastError}");
			}
			else
			{
				lines.Add("after swap: " + string.Join(", ", swapped.Select(q => $"{q.LocKey}{(q.CanSwap ? " swappable" : "")}")));
				// Swaps the last quest of the returned list, mustSucceed false; LastError prints
				// as empty text when the swap was accepted.
				session.Await(quests.SwapPlayerQuest(swapped[swapped.Count - 1].Id.ToString()), false);
				lines.Add($"second swap: {session.LastError}");
			}
			var progress = session.Await(quests.GetPlayerProgressDailyWeekly());
			lines.Add($"daily/weekly progress: {progress.dailySequence}/{progress.weeklySequence}, daily resets {progress.dailyLastAwarded:yyyy-MM-dd}");

			var rank = new AwsPlayerRankServiceWrapper(fdc);
			var combined = session.Await(rank.GetPlayerRankInfo());
			lines.Add($"rank: constructed {combined.constructedClass} {combined.constructedLevel} step {combined.constructedStep} ({combined.constructedMatchesWon}-{combined.constructedMatchesLost}), limited {combined.limitedClass} {combined.limitedLevel}");
			var season = session.Await(rank.GetSeasonAndRankDetail());
			lines.Add($"season {season.currentSeason.seasonOrdinal}: {season.constructedRankInfo.Count} ranks, rewards {string.Join(",", season.currentSeason.seasonConstructedRewards.Select(r => $"{r.Key} {r.Value.Quantity}"))}");
			// Payouts are asked for twice, to show whether a payout reported once is reported
			// again; a null constructedReset prints as none due.
			for (int call = 1; call <= 2; call++)
			{
				var payouts = session.Await(rank.GetEventAndSeasonPayouts()).seasonPayout;
				lines.Add(payouts.constructedReset == null
					? $"payout {call}: none due"
					: $"payout {call}: season {payouts.oldConstructedOrdinal}, {string.Join(",", payouts.constructedDelta.Select(d => $"{d.updateSource} {d.delta.InventoryGold} gold"))}, reset {payouts.constructedReset.oldClass} -> {payouts.constructedReset.newClass} {payouts.constructedReset.newLevel}, gold now {payouts.inventoryInfoWithNoDeltas.Gold}");
			}

			// The system-message wrapper is built without the connection and reports through a
			// callback; its line appears only when and if that callback runs.
			new AwsSystemMessageServiceWrapper().GetSystemMessages(m => lines.Add($"system messages: {m.Count}"));

			var bot = new AwsBotMatchServiceWrapper(fdc);
			var deck = session.Server.Account.Decks.FirstOrDefault();
			// Plays with the first deck of the server's account under a fresh match id; only the
			// text before the first '-' of the returned string is printed.
			string match = deck == null ? null : session.Await(bot.AIBotMatch(new DeckInfoV3 { id = deck.Id }, Guid.NewGuid().ToString(), EAiBotMatchType.Standard), false);
			lines.Add(deck == null ? "bot match: no deck to play" : $"bot match: {(session.LastError == null ? match.Split('-')[0] : "refused, " + session.LastError)}");
			// A new Guid cannot in practice match any deck the account owns, so this shows how a
			// request for an unowned deck is answered.
			session.Await(bot.AIBotMatch(new DeckInfoV3 { id = Guid.NewGuid() }, null, EAiBotMatchType.Standard), false);
			lines.Add($"bot match with a deck not owned: {session.LastError}");
			lines.Add("server received: " + string.Join(", ", session.Server.Received));
			return lines;
		}

		/// <summary>
		/// Reads each model with the converter the front door's contract resolver registers for its
		/// type, writes it back and reads that again.
		/// </summary>
		public static List<string> Converters(string modelsJson)
		{
			var lines = new List<string>();
			var logger = new ListLogger();
			// The resolver's contracts carry the front door's converters. NullValueHandling.Ignore
			// leaves null members out when writing, so written can be shorter than the input.
			var resolver = new FrontDoorConnectionContractResolver(logger, new StringCache());
			var settings = new JsonSerializerSettings { ContractResolver = resolver, NullValueHandling = NullValueHandling.Ignore };
			foreach (var model in JObject.Parse(modelsJson).Properties())
			{
				// Single throws if the JSON names a type the resolver does not support, or if two
				// supported types share that name.
				var type = resolver.SupportedModelTypes.Single(t => t.Name == model.Name);
				object read = JsonConvert.DeserializeObject(model.Value.ToString(), type, settings);
				string written = JsonConvert.SerializeObject(read, settings);
				// again reads the written JSON and writes it once more; any difference from
				// written means the round trip is not stable, and the model is flagged.
				string again = JsonConvert.SerializeObject(JsonConvert.DeserializeObject(written, type, settings), settings);
				// Converter is null for a type without one, and the ?. then prints an empty name.
				lines.Add($"{model.Name} ({resolver.ResolveContract(type).Converter?.GetType().Name}): {written}{(again == written ? "" : " [changed when read again]")}");
			}
			// What the converters logged through ListLogger, created at Warning level, is appended
			// after all models.
			lines.AddRange(logger.Lines);
			return lines;
		}

		/// <summary>Keeps what the converters report.</summary>
		private sealed class ListLogger : Logger
		{
			public readonly List<string> Lines = new List<string>();

			public ListLogger() : base("list", LoggerLevel.Warning)
			{
			}

			protected override void LogImpl(LoggerLevel level, string message, JObject context) => Lines.Add($"[{level}] {message}");

			protected override void LogImpl(LoggerLevel level, Exception exception, string message) => Lines.Add($"[{level}] {message}: {exception.Message}");

			protected override void LogImpl(LoggerLevel level, Exception exception, string message, JObject context) => Lines.Add($"[{level}] {message}: {exception.Message}");
		}

		/// <summary>The service wrappers and providers of the client, over one connection.</summary>
		private sealed class Clients
		{
			/// <summary>
			/// The inventory and start-hook wrappers are both given this same DeckDataProvider and
			/// the same CosmeticsProvider, so the scenarios read decks through Decks.
			/// </summary>
			public readonly DeckDataProvider Decks = new DeckDataProvider();
			public readonly AwsInventoryServiceWrapper Inventory;
			public readonly AwsStartHookServiceWrapper StartHook;

			public Clients(Session session)
			{
				var fdc = session.Wrapper.FDCAWS;
				var cosmetics = new CosmeticsProvider(null);
				Inventory = new AwsInventoryServiceWrapper(fdc, cosmetics, Decks);
				StartHook = new AwsStartHookServiceWrapper(fdc, Inventory, cosmetics, Decks, new CustomTokenProvider(Inventory), AchievementDataProvider.Create());
			}
		}

		/// <summary>
		/// The front door stand-in with the account, the client's settings pointed at it, and a
		/// connection made with the account's token; failure "bad-token" uses one never issued,
		/// "refused" points the settings at a port where nothing listens.
		/// </summary>
		public sealed class Session : IDisposable
		{
			public readonly FrontDoorServer Server;
			public readonly AwsFrontDoorConnectionServiceWrapper Wrapper = new AwsFrontDoorConnectionServiceWrapper();
			public readonly List<string> Events = new List<string>();
			public string LastError;

			public Session(string accountJson, string failure = null)
			{
				Server = new FrontDoorServer(accountJson);
				// A random token is registered with the server before connecting, so a normal
				// connection presents one the server accepts.
				string token = Guid.NewGuid().ToString("N");
				Server.AcceptToken(token);
				// refused swaps in ClosedPort, a port freed just before use; the server itself
				// keeps listening on its own port.
				EnvironmentDescription environment = LoadEnvironment(failure == "refused" ? ClosedPort() : Server.Port);
				Events.Add($"environment {environment.name}: front door at {environment.GetFullUri()}");
				var config = new FDCConnectionConfig { ApplicationVersion = "1.0.0", InactivityTimeoutMs = 30000, MessageCountLimit = 50 };
				Wrapper.CreateFDConnection(config, false, new LoggingConfig(), new ConsoleLogger(LoggerLevel.Critical),
					(code, message) => Events.Add($"auth failed: {code}: {message}"),
					reason => Events.Add($"connect failed: {reason}"),
					() => Events.Add("connected"),
					(type, reason) => Events.Add($"closed by the server: {type} {reason}"));
				// The callbacks given above add to Events, which lets the wait below tell a
				// failure from a success.
				Wrapper.Connect(new FDCConnectionParams
				{
					Host = environment.fdHost,
					Port = environment.fdPort,
					SessionTicket = failure == "bad-token" ? "a token the platform never issued" : token,
					PlayerId = Server.Account.PersonaId,
					AcceptsPolicy = () => true
				});
				// Events holds only the environment line here, so the wait ends when the wrapper
				// is connected or any callback has added a line, such as an auth or connect
				// failure; at most ten seconds.
				Pump(() => Wrapper.Connected || Events.Count > 1);
			}

			/// <summary>Calls ProcessMessages as a host does each frame, until done or ten seconds pass.</summary>
			public void Pump(Func<bool> done)
			{
				// A timeout is not reported: callers check the connection or the promise
				// themselves.
				var deadline = DateTime.UtcNow.AddSeconds(10);
				while (!done() && DateTime.UtcNow < deadline)
				{
					Wrapper.ProcessMessages();
					Thread.Sleep(5);
				}
				// This last call runs even after a timeout, so messages that arrived at the end
				// are still processed.
				Wrapper.ProcessMessages();
			}

			/// <summary>The promise's result; a failure is kept in LastError, and thrown unless allowed.</summary>
			public T Await<T>(Promise<T> promise, bool mustSucceed = true)
			{
				Pump(() => promise.IsDone);
				// LastError is rewritten on every call and set back to null on success, so it
				// always describes the latest awaited promise.
				LastError = promise.Successful ? null : $"{promise.ErrorSource} {promise.Error.Code}: {promise.Error.Message}";
				if (!promise.Successful && mustSucceed)
				{
					throw new InvalidOperationException(LastError);
				}
				// With mustSucceed false, a failed promise's Result is returned as it is; callers
				// here treat null as failure.
				return promise.Result;
			}

			public void Dispose()
			{
				// The client connection is destroyed before the server it talks to is disposed.
				Wrapper.DestroyFDConnection(SelbeRel.TcpConnection.TcpConnectionCloseType.NormalClosure, "done");
				Server.Dispose();
			}
		}

		/// <summary>
		/// Writes a services.conf whose environment names the stand-in's host and port into a
		/// folder of its own, loads it with the client's loader from there (the host's streaming
		/// assets) and takes the environment.
		/// </summary>
		public static EnvironmentDescription LoadEnvironment(int port)
		{
			// A fresh folder under the temp path per call, so repeated loads never read each
			// other's file; finally deletes it even if loading throws.
			string folder = Path.Combine(Path.GetTempPath(), "fd-env-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			try
			{
				// The file holds one environment, Local, with the server's host and the given
				// port; First() below takes the first active environment the loader returns.
				var services = new JObject { ["environments"] = new JObject { ["Local"] = new JObject { ["fdHost"] = FrontDoorServer.Host, ["fdPort"] = port } } };
				File.WriteAllText(Path.Combine(folder, ServicesConfiguration.ServicesConfigFileName), services.ToString());
				// Blocking on the loader's task keeps the folder in place until the file has been
				// read and parsed.
				ServicesConfiguration configuration = new FolderConfigurationLoader(folder).LoadServicesConfiguration().GetAwaiter().GetResult();
				return EnvironmentDescription.FromJObject(configuration.ActiveEnvironments.First());
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		private static int ClosedPort()
		{
			// Binding to port 0 lets the operating system choose a free loopback port. Stopping
			// the listener releases it, so nothing listens there unless another process takes it
			// in the meantime.
			var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			listener.Start();
			int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>The client's configuration loader reading from the host's folder.</summary>
		private sealed class FolderConfigurationLoader : DefaultConfigurationLoader
		{
			private readonly string _folder;

			public FolderConfigurationLoader(string folder) => _folder = folder;

			/// <summary>
			/// Whatever base paths the caller passes, the base implementation is asked to read only
			/// this folder.
			/// </summary>
			protected override System.Threading.Tasks.Task<ServicesConfiguration> LoadServicesConfigurationImpl(params string[] basePaths) => base.LoadServicesConfigurationImpl(_folder);
		}
	}
}
