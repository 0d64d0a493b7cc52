/*
 * Runs a full client stack against a local MatchDoorServer and records what happens in an Outcome.
 * Run builds a Client of TcpConnection, MatchTcpConnection, GREConnection and
 * RateLimitedConnection, with a LoggedMatchConnection facing the host. It connects, creates a
 * match on the first ConnectedToMatchDoor, joins on ConnectedToMatchDoor_MatchCreated, and answers
 * mulligan and SelectN requests from a scripted queue until the match completes or the door
 * disconnects. RunLink instead points the client at a closed port, at a relay it freezes, or at
 * the server with an unknown token, to show how each failure is reported. The headless job also
 * uses Config and CreateMatchMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Alvivik.Ixrera.Gre.External.Messaging;
using Core.Shared.Code.DebugTools;
using Google.Protobuf;
using GreClient.Network;
using SelbeRel.Client.Logging;
using SelbeRel.TcpConnection;
using Stubs.GameServer;
using ClientMatchConfig = GreClient.Network.MatchConfig;
using ClientPlayerConfig = GreClient.Network.PlayerConfig;
using ClientTeamConfig = GreClient.Network.TeamConfig;
using ClientDeckConfig = GreClient.Network.DeckConfig;
using ConnectionState = GreClient.Network.ConnectionState;

namespace Jobs
{
	/// <summary>
	/// 018: the match connection. A GREConnection over MatchTcpConnection over TcpConnection, behind a
	/// RateLimitedConnection and a LoggedMatchConnection, connects to the match-door stand-in at the
	/// host and port of its ConnectionConfig, authenticates, creates a match, joins it and answers the
	/// rules engine's requests until the match completes or fails.
	/// </summary>
	public static class P018MatchConnection
	{
		/// <summary>
		/// The user Config registers every token for, and the user CreateMatchMessage reserves the
		/// first seat for.
		/// </summary>
		public const string UserId = "alice";

		/// <summary>
		/// Written only by the Run methods and by event handlers. HandSize and LibrarySize stay -1
		/// until a game state arrives, which Match prints as none.
		/// </summary>
		public sealed class Outcome
		{
			public List<string> Events = new List<string>();
			public List<string> ServerReceived = new List<string>();
			public List<string> History = new List<string>();
			/// <summary>
			/// The last attempt count the logger reported, not a running total.
			/// </summary>
			public uint ConnectAttempts;
			public bool Completed;
			/// <summary>
			/// Stays null unless MatchFailed is raised.
			/// </summary>
			public (string Reason, string Error)? Failed;
			public string ConnectionLost;
			/// <summary>
			/// Holds the first close type seen; later closes do not overwrite it.
			/// </summary>
			public TcpConnectionCloseType? CloseType;
			public MatchDoorConnectionState FinalState;
			public int HandSize = -1;
			public int LibrarySize = -1;
		}

		[Job("match", "<answers> [bot|human] [sends per tick]  (answers: comma list of mulligan, keep, bottom, concede, one per request; '+' sends several at once)")]
		public static int Match(string[] args)
		{
			// Defaults are a bot opponent and 250 sends per tick.
			Outcome o = Run(args[0], args.Length > 1 ? args[1] : "bot", args.Length > 2 ? uint.Parse(args[2]) : 250);
			Print(o);
			Console.WriteLine(o.HandSize < 0 ? "hand none, library none" : $"hand {o.HandSize}, library {o.LibrarySize}");
			o.History.ForEach(h => Console.WriteLine($"history: {h}"));
			return 0;
		}

		[Job("match-link", "refused|timeout|closed  (a refused connection, a link that goes silent, a server that closes)")]
		public static int MatchLink(string[] args)
		{
			Print(RunLink(args[0]));
			return 0;
		}

		private static void Print(Outcome o)
		{
			o.Events.ForEach(e => Console.WriteLine(e));
			o.ServerReceived.ForEach(r => Console.WriteLine($"server received {r}"));
			Console.WriteLine($"connect attempts logged: {o.ConnectAttempts}");
			Console.WriteLine($"completed: {o.Completed}, failed: {o.Failed?.ToString() ?? "no"}, connection lost: {o.ConnectionLost ?? "no"}");
			Console.WriteLine($"tcp closed: {o.CloseType?.ToString() ?? "no"}, state: {o.FinalState}");
		}

		public static Outcome Run(string answers, string opponent, uint maxSendsPerTick)
		{
			var outcome = new Outcome();
			// Empty entries are dropped, so a trailing comma adds no answer. Each entry answers
			// one request, and '+' inside an entry sends several replies to that request.
			var todo = new Queue<string>(answers.Split(',', StringSplitOptions.RemoveEmptyEntries));
			using var server = new MatchDoorServer { JoinTimeoutMs = 1000 };
			using var client = new Client(outcome, Config(server, server.Port), maxSendsPerTick);
			bool created = false, joined = false;
			// Replies go out through the rate-limited wrapper rather than straight through Gre, so
			// scripted bursts pass through its per-tick limit.
			client.Gre.MessageReceived += msg => Answer(client.Connection, msg, todo, outcome);
			client.Match.Connect();
			// The created and joined flags send the create and join messages once each, although
			// the matching state is seen on many passes.
			client.Pump(() =>
			{
				var state = client.Connection.MatchDoorState;
				if (state == MatchDoorConnectionState.ConnectedToMatchDoor && !created)
				{
					created = true;
					client.Connection.CreateMatch(CreateMatchMessage(opponent));
				}
				if (state == MatchDoorConnectionState.ConnectedToMatchDoor_MatchCreated && !joined)
				{
					joined = true;
					client.Connection.ConnectToGRE(client.Connection.McFabricUri, client.Connection.MatchId);
				}
				// Disconnected also ends the loop, so a failed create or a dropped link does not
				// wait for Pump's time limits.
				return outcome.Completed || state == MatchDoorConnectionState.Disconnected;
			});
			client.Match.Disconnect();
			outcome.ServerReceived.AddRange(server.Received);
			// The history records on background tasks.
			SpinWait.SpinUntil(() => false, 300);
			// Read after the pause above, so entries recorded late are included.
			outcome.History.AddRange(client.Gre.History.History.Select(h => $"{h.Direction} {h.Name} {h.MessageId}"));
			outcome.FinalState = client.Connection.MatchDoorState;
			return outcome;
		}

		public static Outcome RunLink(string failure)
		{
			var outcome = new Outcome();
			using var server = new MatchDoorServer { InactivityTimeoutMs = 1000 };
			using var relay = new LinkRelay(server.Port);
			// "refused" uses a port that was free a moment ago, "timeout" routes through the relay
			// so it can be silenced, and "closed" connects straight to the server; any other word
			// also connects straight, with a valid token.
			int port = failure == "refused" ? ClosedPort() : failure == "timeout" ? relay.Port : server.Port;
			var config = Config(server, port);
			if (failure == "closed")
			{
				config.AccessToken = "a token the server never issued";
			}
			using var client = new Client(outcome, config, 250);
			client.Match.Connect();
			client.Pump(() =>
			{
				// Only the timeout case routes traffic through the relay, so freezing it matters
				// only there. Freeze is called again on every pass while the state holds.
				if (client.Connection.MatchDoorState == MatchDoorConnectionState.ConnectedToMatchDoor)
				{
					relay.Freeze();
				}
				// Only Disconnected ends the loop early; otherwise Pump stops after two quiet
				// seconds or twenty in all.
				return client.Connection.MatchDoorState == MatchDoorConnectionState.Disconnected;
			});
			outcome.ServerReceived.AddRange(server.Received);
			outcome.FinalState = client.Connection.MatchDoorState;
			return outcome;
		}

		/// <summary>The project's settings for the match door, pointed at the stand-in; its token is one the server issued to the user.</summary>
		internal static ConnectionConfig Config(MatchDoorServer server, int port)
		{
			// A fresh random token per call, registered with the server for the user before the
			// config holding it is returned.
			string token = Guid.NewGuid().ToString("N");
			server.AcceptToken(token, UserId);
			return new ConnectionConfig
			{
				MatchDoorHost = MatchDoorServer.Host,
				MatchDoorPort = port,
				UserId = UserId,
				AccessToken = token,
				ClientVersion = "1.0.0"
			};
		}

		private static int ClosedPort()
		{
			// Port 0 lets the system pick a free loopback port. Stopping the listener at once
			// leaves nothing listening there, so a connection to it is refused unless another
			// socket takes the port in between.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>
		/// The match as the client's MatchConfig describes it (this user, with the deck given or the
		/// default one, against a bot or a human who does not come), put into the room config the
		/// match door takes.
		/// </summary>
		internal static ClientToMatchServiceMessage CreateMatchMessage(string opponent, ClientDeckConfig? deck = null)
		{
			// The first team is this user with the given deck or the default one; the opponent
			// gets the given deck as it is, which may be null.
			var teams = new List<ClientTeamConfig>
			{
				new ClientTeamConfig(new[] { ClientPlayerConfig.Default(PlayerType.You, UserId, deck ?? ClientDeckConfig.Default("Mine")) }),
				new ClientTeamConfig(new[] { ClientPlayerConfig.Default(opponent == "human" ? PlayerType.Human : PlayerType.Bot, "bob", deck) })
			};
			// The client's MatchConfig supplies the defaults copied into the protocol MatchConfig
			// below.
			var config = ClientMatchConfig.Default(teams, null);
			var matchConfig = new Alvivik.Ixrera.Gre.External.Messaging.MatchConfig
			{
				GameType = config.GameType,
				GameVariant = config.GameVariant,
				WinCondition = config.WinCondition,
				MulliganType = config.MulliganType,
				MaxPlayerHandSize = config.MaxHandSize
			};
			var roomConfig = new MatchGameRoomConfig { MatchConfig = matchConfig };
			// Seat ids count up across teams from 1: with one player per team, this user gets seat
			// 1 and the opponent seat 2. Team ids are the team index plus one.
			uint seatId = 0;
			for (int t = 0; t < config.Teams.Count; t++)
			{
				var team = new Alvivik.Ixrera.Gre.External.Messaging.TeamConfig { TeamID = (uint)t + 1 };
				foreach (var player in config.Teams[t].Players)
				{
					seatId++;
					var bot = player.PlayerType == PlayerType.Bot;
					// A bot's user id comes from BotUserId with its player id and seat; a non-bot
					// keeps its player id.
					roomConfig.ReservedPlayers.Add(new MatchGameRoomPlayerInfo
					{
						UserId = bot ? ClientPlayerConfig.BotUserId(player.PlayerId, seatId) : player.PlayerId,
						PlayerName = player.Name,
						SystemSeatId = (int)seatId,
						TeamId = t + 1,
						IsBotPlayer = bot
					});
					var seat = new Alvivik.Ixrera.Gre.External.Messaging.PlayerConfig
					{
						SystemSeatId = seatId,
						StartingLifeTotal = player.StartingLife,
						StartingHandSize = player.StartingHandSize
					};
					seat.DeckCards.AddRange(player.Deck.Deck);
					team.Players.Add(seat);
				}
				matchConfig.Teams.Add(team);
			}
			// The room request travels as a serialized payload inside the match-service message.
			return new ClientToMatchServiceMessage
			{
				ClientToMatchServiceMessageType = ClientToMatchServiceMessageType.CreateMatchGameRoomRequest,
				Payload = new CreateMatchGameRoomRequest { GameRoomConfig = roomConfig }.ToByteString()
			};
		}

		/// <summary>Answers a request of the rules engine with the next answers given; game states are noted.</summary>
		private static void Answer(IGREConnection connection, GREToClientMessage msg, Queue<string> todo, Outcome outcome)
		{
			// A game state is never answered; it only sets the hand and library counts for the
			// seat in SystemSeatIds[0]. First throws if that seat owns no zone of the type.
			if (msg.GameStateMessage != null)
			{
				var zones = msg.GameStateMessage.Zones.Where(z => z.OwnerSeatId == msg.SystemSeatIds[0]).ToList();
				outcome.HandSize = zones.First(z => z.Type == ZoneType.Hand).ObjectInstanceIds.Count;
				outcome.LibrarySize = zones.First(z => z.Type == ZoneType.Library).ObjectInstanceIds.Count;
				outcome.Events.Add($"rules engine: game state {msg.GameStateId}, {msg.GameStateMessage.GameInfo.Stage}, hand {outcome.HandSize}");
				return;
			}
			outcome.Events.Add($"rules engine: {msg.Type}" + (msg.MulliganReq != null ? $" after {msg.MulliganReq.MulliganCount} mulligans" : "")
				+ (msg.SelectNReq != null ? $" {msg.SelectNReq.MinSel} of {msg.SelectNReq.Ids.Count}" : "")
				+ (msg.IllegalRequestMessage != null ? $" {msg.IllegalRequestMessage.Reason}" : ""));
			// Only mulligan and SelectN requests take a scripted answer, and only while answers
			// remain; any other message is logged and left alone.
			if ((msg.MulliganReq == null && msg.SelectNReq == null) || todo.Count == 0)
			{
				return;
			}
			// One queue entry is used per request; for example "keep+concede" sends a keep reply
			// and then a concede, both tied to this request's MsgId and game state.
			foreach (var answer in todo.Dequeue().Split('+'))
			{
				var reply = new ClientToGREMessage { SystemSeatId = msg.SystemSeatIds[0], GameStateId = msg.GameStateId, RespId = msg.MsgId };
				switch (answer)
				{
					case "mulligan":
					case "keep":
						reply.Type = ClientMessageType.MulliganResp;
						reply.MulliganResp = new MulliganResp { Decision = answer == "keep" ? MulliganOption.AcceptHand : MulliganOption.Mulligan };
						break;
					case "bottom":
						reply.Type = ClientMessageType.SelectNresp;
						reply.SelectNResp = new SelectNResp();
						// "bottom" selects the first MinSel ids in the order offered: MinSel 2 of
						// ids 5,8,9 sends 5 and 8. Given to a mulligan request it sends an empty
						// selection.
						reply.SelectNResp.Ids.AddRange(msg.SelectNReq?.Ids.Take(msg.SelectNReq.MinSel) ?? Enumerable.Empty<uint>());
						break;
					case "concede":
						reply.Type = ClientMessageType.ConcedeReq;
						reply.ConcedeReq = new ConcedeReq { Scope = MatchScope.Match };
						break;
					// An unknown word throws from inside the MessageReceived handler.
					default:
						throw new ArgumentException($"Unknown answer '{answer}'");
				}
				outcome.Events.Add($"client: {answer}");
				connection.SendMessage(reply);
			}
		}

		/// <summary>The client side as a host assembles it, with what it reports written into the outcome.</summary>
		private sealed class Client : IDisposable
		{
			public readonly GREConnection Gre;
			public readonly RateLimitedConnection Connection;
			public readonly LoggedMatchConnection Match;
			private readonly Outcome _outcome;

			public Client(Outcome outcome, ConnectionConfig config, uint maxSendsPerTick)
			{
				_outcome = outcome;
				// No certificate callback: the stand-in's certificate is trusted for the run.
				var tcp = new TcpConnection(new ConsoleLogger());
				// ??= keeps the first close type reported.
				tcp.OnClose += (type, reason) => outcome.CloseType ??= type;
				var connect = new ClientToGREMessage { Type = ClientMessageType.ConnectReq, ConnectReq = new ConnectReq { ProtoVer = ProtoVersion.PreviousGameStateId } };
				// History recording is on here because Run reads the history afterwards.
				Gre = new GREConnection(connect, new LoggingConfig { VerboseLogs = true }, new MatchTcpConnection(tcp), new ConsoleLogger(), ClientType.User, recordHistory: true);
				// Every handler below is attached to the wrapper, not to Gre, so Run and RunLink
				// see events as the wrapper reports them.
				Connection = new RateLimitedConnection(Gre, 200, maxSendsPerTick);
				Connection.MatchConnectionStateChanged += (from, to) => outcome.Events.Add($"state {from} -> {to}");
				Connection.ServerExceptionReceived += (source, code, message) => outcome.Events.Add($"server error {code}: {message}");
				Connection.MatchCompleted += () =>
				{
					outcome.Completed = true;
					outcome.Events.Add("match completed");
				};
				Connection.MatchFailed += failure =>
				{
					outcome.Failed = (failure.MatchCompletedReason, failure.ErrorMessage);
					outcome.Events.Add($"match failed: {failure.MatchCompletedReason}: {failure.ErrorMessage}");
				};
				Connection.ConnectionLost += reason =>
				{
					outcome.ConnectionLost = reason;
					outcome.Events.Add($"connection lost: {reason}");
				};
				Connection.ConnectionFailed += reason => outcome.Events.Add($"connection failed: {reason}");
				// The host-facing connection has no transport of its own: Connect hands the config
				// to the wrapper and Disconnect closes it.
				Match = new LoggedMatchConnection(new CountingConnectionLogger(outcome), new MatchDoorConnection(Connection, config));
			}

			/// <summary>Calls ProcessMessages as a host does each frame, until done, or until nothing has come for two seconds.</summary>
			public void Pump(Func<bool> done)
			{
				// Any new outcome event resets the quiet clock, so the loop ends when done()
				// holds, after twenty seconds in all, or after two seconds with no new event.
				var quietSince = DateTime.UtcNow;
				int seen = 0;
				var deadline = DateTime.UtcNow.AddSeconds(20);
				while (!done() && DateTime.UtcNow < deadline && DateTime.UtcNow - quietSince < TimeSpan.FromSeconds(2))
				{
					Connection.ProcessMessages();
					if (_outcome.Events.Count != seen)
					{
						seen = _outcome.Events.Count;
						quietSince = DateTime.UtcNow;
					}
					Thread.Sleep(5);
				}
			}

			public void Dispose()
			{
				Connection.Dispose();
			}
		}

		/// <summary>The match connection as the host sees it: connecting is connecting to the match door.</summary>
		private sealed class MatchDoorConnection : IMatchConnection
		{
			private readonly IGREConnection _connection;
			private readonly ConnectionConfig _config;

			public MatchDoorConnection(IGREConnection connection, ConnectionConfig config)
			{
				_connection = connection;
				_config = config;
			}

			/// <summary>
			/// Every door state other than None and Disconnected counts as connected, including the
			/// states before a match is created.
			/// </summary>
			public ConnectionState State => _connection.MatchDoorState switch
			{
				MatchDoorConnectionState.None => ConnectionState.None,
				MatchDoorConnectionState.Disconnected => ConnectionState.Disconnected,
				_ => ConnectionState.Connected
			};

			public void Connect() => _connection.Connect(_config);

			public void Disconnect() => _connection.Close(TcpConnectionCloseType.NormalClosure, "done");
		}

		private sealed class CountingConnectionLogger : IConnectionLogger
		{
			private readonly Outcome _outcome;

			public CountingConnectionLogger(Outcome outcome) => _outcome = outcome;

			/// <summary>
			/// Overwrites rather than adds, so the outcome keeps the latest attempt count.
			/// </summary>
			public void LogConnectAttempt(uint attemptCount) => _outcome.ConnectAttempts = attemptCount;
		}
	}
}
