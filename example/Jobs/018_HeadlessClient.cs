/*
 * Plays a whole match with a HeadlessClient against a local MatchDoorServer, answering each
 * rules-engine request with a seeded random strategy. It also offers two offline checks that reuse
 * the same pieces on a saved GreToClientEvent JSON. Play attaches recording handlers to the
 * client, then polls the connection: it sends one create-match message once connected and joins
 * the rules engine once the match is created. It stops on completion, on disconnection or at a
 * thirty-second deadline. Answer runs each saved message through HeadlessClient.CreateRequest and
 * the same strategy. Diff feeds every game state to one MtgGameStateBuilder, so each state is
 * compared with the one before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Alvivik.Ixrera.Gre.External.Messaging;
using Alvivik.Mtga.Cards.Database;
using Core.Shared.Code.DebugTools;
using Google.Protobuf;
using GreClient.Network;
using GreClient.Rules;
using SelbeRel.Client.Logging;
using SelbeRel.TcpConnection;
using Stubs.GameServer;
using ClientDeckConfig = GreClient.Network.DeckConfig;

namespace Jobs
{
	/// <summary>
	/// 018: the headless client. HeadlessClient over a GREConnection plays a match against the
	/// match-door stand-in with the random strategy (RandomStrategyRequestHandlerFactory behind
	/// RequestHandlerStrategy); one request of the rules engine is answered the same way from a file;
	/// game states in a row give the events the diff generators and annotation parsers find.
	/// </summary>
	public static class P018HeadlessClient
	{
		/// <summary>Every request kind the stand-in asks, in the order it asks them.</summary>
		public static readonly string[] AllSteps =
		{
			"ChooseStartingPlayer", "Mulligan", "Optional", "Order", "Group", "Search", "SelectN", "Play", "PayCosts",
			"CastingTimeOptions", "SelectCounters", "NumericInput", "DeclareAttackers", "DeclareBlockers", "Distribution",
			"Intermission", "SubmitDeck"
		};

		/// <summary>
		/// Filled only by the handlers attached in Play. Lines interleaves everything, while
		/// Answers, Requests and Illegal keep each kind apart so the job can count them.
		/// </summary>
		public sealed class Match
		{
			/// <summary>Each request and its answers, each game state and its events, in order.</summary>
			public readonly List<string> Lines = new List<string>();
			public readonly List<string> Answers = new List<string>();
			public readonly List<string> Requests = new List<string>();
			public readonly List<string> Illegal = new List<string>();
			/// <summary>
			/// Set by the connection's MatchCompleted handler; it is also the polling loop's stop
			/// condition and decides the job's exit code.
			/// </summary>
			public bool Completed;
			/// <summary>
			/// The client's game state when the loop ends, taken whether or not the match
			/// completed.
			/// </summary>
			public MtgGameState FinalState;
		}

		[Job("headless", "<seed> [grpId:count,...]  (the headless client plays a match against the match-door stand-in, answering at random from the seed; deck e.g. 66505:20,67330:20)")]
		public static int Headless(string[] args)
		{
			// Without a deck argument null is passed, and CreateMatchMessage then gives this
			// player the default deck and the opponent no explicit deck.
			Match match = Play(int.Parse(args[0]), args.Length > 1 ? Deck(args[1]) : null);
			match.Lines.ForEach(Console.WriteLine);
			Console.WriteLine($"completed: {match.Completed}, requests: {match.Requests.Count}, answers: {match.Answers.Count}, refused: {match.Illegal.Count}");
			foreach (MtgPlayer player in match.FinalState.Players)
			{
				// Zones are matched to a player by comparing Owner with the MtgPlayer object, and
				// sorted by type so the listing order is stable.
				var zones = match.FinalState.Zones.Values.Where(z => z.Owner == player).OrderBy(z => z.Type).Select(z => $"{z.Type} {z.CardIds.Count}");
				var counters = player.Counters.Select(c => $"{c.Value} {c.Key}");
				Console.WriteLine($"{player.ClientPlayerEnum} (seat {player.InstanceId}): life {player.LifeTotal}, {string.Join(", ", zones)}; counters [{string.Join(", ", counters)}]");
			}
			// Exit code 1 covers every way out of the loop without MatchCompleted: the deadline or
			// a disconnection.
			return match.Completed ? 0 : 1;
		}

		[Job("request-answer", "<GreToClientEvent.json> [seed]  (each request in the file answered by the random strategy; e.g. example/data/018_requests.json)")]
		public static int RequestAnswer(string[] args)
		{
			Answer(File.ReadAllText(args[0]), args.Length > 1 ? int.Parse(args[1]) : 1).ForEach(Console.WriteLine);
			return 0;
		}

		[Job("state-diff", "<GreToClientEvent.json> [seat]  (game states in a row and the events between them; e.g. example/data/018_game_states.json)")]
		public static int StateDiff(string[] args)
		{
			Diff(File.ReadAllText(args[0]), args.Length > 1 ? uint.Parse(args[1]) : 1).ForEach(Console.WriteLine);
			return 0;
		}

		public static IReadOnlyList<uint> Deck(string cards)
		{
			// Expands each id:count pair into count copies of the id; for example 66505:2,67330:1
			// gives 66505, 66505, 67330. An entry without a colon, or with a non-numeric part,
			// throws.
			return cards.Split(',').SelectMany(x => Enumerable.Repeat(uint.Parse(x.Split(':')[0]), int.Parse(x.Split(':')[1]))).ToList();
		}

		public static Match Play(int seed, IReadOnlyList<uint> deck)
		{
			var match = new Match();
			// The server's Steps are replaced with AllSteps so it asks every request kind in a
			// fixed order; the same seed also goes to the strategy's Random below.
			using var server = new MatchDoorServer { Seed = seed, JoinTimeoutMs = 5000 };
			server.Steps.Clear();
			server.Steps.AddRange(AllSteps);
			var logger = new ConsoleLogger();
			var connect = new ClientToGREMessage { Type = ClientMessageType.ConnectReq, ConnectReq = new ConnectReq { ProtoVer = ProtoVersion.PreviousGameStateId } };
			// recordHistory is off because nothing in this job reads the traffic history.
			using var gre = new GREConnection(connect, new LoggingConfig(), new MatchTcpConnection(new TcpConnection(logger)), logger, ClientType.User, recordHistory: false);
			using var strategy = new RequestHandlerStrategy(new RandomStrategyRequestHandlerFactory(new Random(seed), null, logger));
			var client = new HeadlessClient(gre, strategy, NullAbilityDataProvider.Default);
			// Handlers are attached before Connect so events from the first messages are not
			// missed.
			client.RequestReceived += request =>
			{
				match.Requests.Add(request.GetType().Name);
				match.Lines.Add($"request {request.GetType().Name}");
			};
			client.AnswerSent += answer =>
			{
				string text = Describe(answer);
				match.Answers.Add(text);
				match.Lines.Add($"  answer {text}");
			};
			client.IllegalRequest += illegal =>
			{
				match.Illegal.Add($"{illegal.Reason}: {Describe(illegal.InvalidMessage)}");
				match.Lines.Add($"  refused: {illegal.Reason}");
			};
			client.GameStateApplied += (state, events) =>
			{
				match.Lines.Add($"game state {state.GameStateId} ({state.Stage}, turn {state.TurnNumber})");
				// ZoneUpdatedEvent entries are left out of the listing; every other event of the
				// applied state is printed.
				match.Lines.AddRange(events.Where(e => !(e is ZoneUpdatedEvent)).Select(e => $"  {e}"));
			};
			// Subscribed on the connection rather than the client; the flag it sets ends the
			// polling loop.
			gre.MatchCompleted += () => match.Completed = true;

			gre.Connect(P018MatchConnection.Config(server, server.Port));
			bool created = false, joined = false;
			var deadline = DateTime.UtcNow.AddSeconds(30);
			// The created and joined flags send the create and join messages once each, although
			// the matching state is seen on many passes.
			while (!match.Completed && gre.MatchDoorState != MatchDoorConnectionState.Disconnected && DateTime.UtcNow < deadline)
			{
				gre.ProcessMessages();
				if (gre.MatchDoorState == MatchDoorConnectionState.ConnectedToMatchDoor && !created)
				{
					created = true;
					gre.CreateMatch(P018MatchConnection.CreateMatchMessage("bot", deck == null ? (ClientDeckConfig?)null : new ClientDeckConfig("Mine", deck, Array.Empty<uint>(), Array.Empty<uint>(), 0)));
				}
				if (gre.MatchDoorState == MatchDoorConnectionState.ConnectedToMatchDoor_MatchCreated && !joined)
				{
					joined = true;
					gre.ConnectToGRE(gre.McFabricUri, gre.MatchId);
				}
				// A one-millisecond sleep keeps the loop from spinning between polls.
				Thread.Sleep(1);
			}
			match.FinalState = client.GameState;
			return match;
		}

		/// <summary>Each request of the event, the request object made of it and the answer it submits.</summary>
		public static List<string> Answer(string greToClientEventJson, int seed)
		{
			var lines = new List<string>();
			var greEvent = JsonParser.Default.Parse<GreToClientEvent>(greToClientEventJson);
			// One strategy and one Random serve every message, so the answers depend on the seed
			// and on the order of the messages.
			var strategy = new RequestHandlerStrategy(new RandomStrategyRequestHandlerFactory(new Random(seed), null, new ConsoleLogger()));
			foreach (GREToClientMessage message in greEvent.GreToClientMessages)
			{
				BaseUserRequest request = HeadlessClient.CreateRequest(message);
				// A null request is listed as "no request" and nothing is handed to the strategy.
				lines.Add($"{message.Type} -> {request?.GetType().Name ?? "no request"}");
				if (request != null)
				{
					// Answers arrive only through OnSubmit, so an unchanged line count after
					// HandleRequest means the strategy submitted nothing.
					int before = lines.Count;
					request.OnSubmit += answer => lines.Add($"  {Describe(answer)}");
					strategy.HandleRequest(request);
					if (lines.Count == before)
					{
						lines.Add("  no answer");
					}
				}
			}
			return lines;
		}

		/// <summary>Each game state of the event in turn, and the events found against the one before.</summary>
		public static List<string> Diff(string greToClientEventJson, uint seat)
		{
			var lines = new List<string>();
			// One builder keeps the state between messages, so each Apply yields the events found
			// against the previous state, seen from the given seat.
			var builder = new MtgGameStateBuilder(seat, NullAbilityDataProvider.Default);
			// Messages without a GameStateMessage are skipped, so requests in the same file do not
			// break the sequence of states.
			foreach (GREToClientMessage message in JsonParser.Default.Parse<GreToClientEvent>(greToClientEventJson).GreToClientMessages.Where(m => m.GameStateMessage != null))
			{
				List<GameRulesEvent> events = builder.Apply(message.GameStateMessage);
				lines.Add($"game state {message.GameStateMessage.GameStateId} ({message.GameStateMessage.Type}): {events.Count} events");
				lines.AddRange(events.Select(e => $"  {e}"));
			}
			return lines;
		}

		/// <summary>The answer's type and body, without the ids that tie it to its request.</summary>
		private static string Describe(ClientToGREMessage answer)
		{
			// Works on a clone so the answer already sent is left untouched. Zeroing Type, RespId,
			// GameStateId and SystemSeatId keeps them out of the printed body, so answers with the
			// same content print alike; the type is still printed from the original.
			var body = answer.Clone();
			body.Type = ClientMessageType.None;
			body.RespId = 0;
			body.GameStateId = 0;
			body.SystemSeatId = 0;
			return $"{answer.Type} {body}";
		}
	}
}
