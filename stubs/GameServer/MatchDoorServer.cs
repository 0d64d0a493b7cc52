// Stand-in for the game's match door and the rules engine behind it, which the client reaches through
// 018's GREConnection over 019's frames. On top of FrameServer (TLS 1.2, 127.0.0.1) it reads
// ClientToMatchServiceMessage frames and answers with MatchServiceToClientMessage frames: it
// authenticates the access tokens it was told of, creates match rooms from the room config the client
// sends, lets the reserved players join, deals each seat its deck, and walks every human seat through
// the rules steps named in Steps (RulesSteps.cs has all but the mulligan), deciding each reply from
// the answer it got. A concession ends the match, and so does the end of the game once every seat is
// through its steps; a seat that does not join in time fails it. The certificate is made trusted for
// this user while the server runs, as a real server's would be.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Alvivik.Ixrera.Gre.External.Messaging;
using Google.Protobuf;

namespace Stubs.GameServer
{
	public sealed class MatchDoorServer : IDisposable
	{
		public const string Host = "127.0.0.1";

		/// <summary>The rules steps the server knows, by name; Steps lists those each human seat takes, in order.</summary>
		public static readonly Dictionary<string, Func<IRulesStep>> StepKinds = new Dictionary<string, Func<IRulesStep>>
		{
			["Mulligan"] = () => new MulliganStep(),
			["ChooseStartingPlayer"] = () => new ChooseStartingPlayerStep(),
			["Optional"] = () => new OptionalDrawStep(),
			["Order"] = () => new OrderTopStep(),
			["Group"] = () => new SurveilStep(),
			["Search"] = () => new SearchLibraryStep(),
			["SelectN"] = () => new DiscardStep(),
			["Play"] = () => new PlayStep(),
			["PayCosts"] = () => new PayCostsStep(),
			["CastingTimeOptions"] = () => new CastingTimeOptionsStep(),
			["SelectCounters"] = () => new SelectCountersStep(),
			["NumericInput"] = () => new NumericInputStep(),
			["DeclareAttackers"] = () => new DeclareAttackersStep(),
			["DeclareBlockers"] = () => new DeclareBlockersStep(),
			["Distribution"] = () => new DistributionStep(),
			["Intermission"] = () => new IntermissionStep(),
			["SubmitDeck"] = () => new SubmitDeckStep(),
		};

		private readonly FrameServer _frames;
		private readonly SemaphoreSlim _gate = new SemaphoreSlim(1, 1);
		private readonly Dictionary<string, string> _tokens = new Dictionary<string, string>();
		private readonly Dictionary<string, MatchRoom> _rooms = new Dictionary<string, MatchRoom>();

		public int Port => _frames.Port;
		/// <summary>Inactivity timeout granted in the authenticate response to a client that asks for none.</summary>
		public int InactivityTimeoutMs { get; set; } = 60000;
		/// <summary>How long a created room waits for its human seats to join before the match fails.</summary>
		public int JoinTimeoutMs { get; set; } = 10000;
		public List<string> Steps { get; } = new List<string> { "Mulligan" };
		/// <summary>Seeds the shuffles of each game, so that a match can be played again the same way.</summary>
		public int? Seed { get; set; }
		/// <summary>What the server received, in order: "user: message".</summary>
		public ConcurrentQueue<string> Received { get; } = new ConcurrentQueue<string>();

		public MatchDoorServer(bool trustCertificate = true)
		{
			_frames = new FrameServer(Serve, trustCertificate);
		}

		/// <summary>Tells the server of an access token the platform issued to a user.</summary>
		public void AcceptToken(string accessToken, string userId)
		{
			lock (_tokens)
			{
				_tokens[accessToken] = userId;
			}
		}

		public MatchRoom Room(string matchId)
		{
			lock (_rooms)
			{
				return _rooms.TryGetValue(matchId ?? "", out var room) ? room : null;
			}
		}

		private sealed class Session
		{
			public FrameConnection Link;
			public string UserId;
			public MatchRoom Room;
			public Seat Seat;
		}

		private async Task Serve(FrameConnection link)
		{
			var session = new Session { Link = link };
			try
			{
				Frame frame;
				while ((frame = await link.ReadAsync()) != null)
				{
					var msg = ClientToMatchServiceMessage.Parser.ParseFrom(frame.Body);
					await _gate.WaitAsync();
					try
					{
						if (!await Handle(session, msg))
						{
							return;
						}
					}
					finally
					{
						_gate.Release();
					}
				}
			}
			finally
			{
				if (session.Seat != null && session.Seat.Link == link)
				{
					session.Seat.Link = null;
				}
			}
		}

		/// <summary>Answers one message; false closes the connection.</summary>
		private async Task<bool> Handle(Session session, ClientToMatchServiceMessage msg)
		{
			var reply = new MatchServiceToClientMessage { RequestId = msg.RequestId, TransactionId = msg.TransactionId };
			if (msg.ClientToMatchServiceMessageType == ClientToMatchServiceMessageType.AuthenticateRequest)
			{
				var auth = AuthenticateRequest.Parser.ParseFrom(msg.Payload);
				Received.Enqueue($"{auth.ClientId}: AuthenticateRequest");
				string userId;
				lock (_tokens)
				{
					_tokens.TryGetValue(auth.PlayFabSessionTicket, out userId);
				}
				if (userId == null || userId != auth.ClientId)
				{
					await Send(session.Link, Error(reply, MatchServiceErrorCode.NotAuthorized, "The access token is not accepted for this user."));
					return false;
				}
				session.UserId = userId;
				reply.AuthenticateResponse = new AuthenticateResponse
				{
					ClientId = userId,
					InactivityTimeoutMs = auth.InactivityTimeoutMs > 0 ? auth.InactivityTimeoutMs : InactivityTimeoutMs
				};
				await Send(session.Link, reply);
				return true;
			}
			if (session.UserId == null)
			{
				Received.Enqueue($"?: {msg.ClientToMatchServiceMessageType}");
				await Send(session.Link, Error(reply, MatchServiceErrorCode.NotAuthorized, "Authenticate first."));
				return true;
			}
			switch (msg.ClientToMatchServiceMessageType)
			{
				case ClientToMatchServiceMessageType.CreateMatchGameRoomRequest:
					Received.Enqueue($"{session.UserId}: CreateMatchGameRoomRequest");
					await CreateRoom(session, CreateMatchGameRoomRequest.Parser.ParseFrom(msg.Payload), reply);
					break;
				case ClientToMatchServiceMessageType.ClientToMatchDoorConnectRequest:
					Received.Enqueue($"{session.UserId}: ClientToMatchDoorConnectRequest");
					await Join(session, ClientToMatchDoorConnectRequest.Parser.ParseFrom(msg.Payload), reply);
					break;
				case ClientToMatchServiceMessageType.ClientToGremessage:
					var answer = ClientToGREMessage.Parser.ParseFrom(msg.Payload);
					Received.Enqueue($"{session.UserId}: {Describe(answer)}");
					if (session.Seat == null)
					{
						await Send(session.Link, Error(reply, MatchServiceErrorCode.InvalidState, "Not in a match."));
						break;
					}
					await Answer(session.Room, session.Seat, answer);
					break;
				default:
					Received.Enqueue($"{session.UserId}: {msg.ClientToMatchServiceMessageType}");
					await Send(session.Link, Error(reply, MatchServiceErrorCode.BadRequest, $"Unsupported message {msg.ClientToMatchServiceMessageType}."));
					break;
			}
			return true;
		}

		private static string Describe(ClientToGREMessage answer)
		{
			if (answer.MulliganResp != null)
			{
				return $"MulliganResp {answer.MulliganResp.Decision}";
			}
			if (answer.SelectNResp != null)
			{
				return $"SelectNResp [{string.Join(",", answer.SelectNResp.Ids)}]";
			}
			return answer.Type.ToString();
		}

		private async Task CreateRoom(Session session, CreateMatchGameRoomRequest request, MatchServiceToClientMessage reply)
		{
			var config = request.GameRoomConfig;
			var players = config?.MatchConfig?.Teams.SelectMany(t => t.Players.Select(p => (team: t.TeamID, player: p))).ToList();
			string problem = null;
			if (config == null || config.ReservedPlayers.Count == 0)
			{
				problem = "The room config reserves no players.";
			}
			else if (config.ReservedPlayers.Select(p => p.SystemSeatId).Distinct().Count() != config.ReservedPlayers.Count)
			{
				problem = "Two reserved players share a seat.";
			}
			else
			{
				var noDeck = config.ReservedPlayers.FirstOrDefault(r => !players.Any(p => p.player.SystemSeatId == r.SystemSeatId && p.player.DeckCards.Count > 0));
				if (noDeck != null)
				{
					problem = $"Seat {noDeck.SystemSeatId} has no deck in the match config.";
				}
			}
			if (problem != null)
			{
				await Send(session.Link, Error(reply, MatchServiceErrorCode.BadRequest, problem));
				return;
			}

			var room = new MatchRoom { Config = config.Clone() };
			lock (_rooms)
			{
				room.MatchId = !string.IsNullOrEmpty(config.MatchId) && !_rooms.ContainsKey(config.MatchId) ? config.MatchId : Guid.NewGuid().ToString();
				_rooms[room.MatchId] = room;
			}
			room.Config.MatchId = room.MatchId;
			room.McFabricUri = $"tcp://{Host}:{Port}/match/{room.MatchId}";
			var seats = config.ReservedPlayers.Select(r =>
			{
				var (team, player) = players.First(p => p.player.SystemSeatId == r.SystemSeatId);
				return new Seat(r, team, player);
			});
			room.Game = new Game(room.MatchId, seats, Seed);
			reply.CreateMatchGameRoomResponseV2 = new CreateMatchGameRoomResponseV2 { McFabricUri = room.McFabricUri };
			await Send(session.Link, reply);
			_ = FailIfNotJoined(room);
		}

		private async Task FailIfNotJoined(MatchRoom room)
		{
			await Task.Delay(JoinTimeoutMs);
			await _gate.WaitAsync();
			try
			{
				if (room.State != MatchGameRoomStateType.Invalid)
				{
					return;
				}
				var missing = room.Game.Seats.Where(s => !s.IsBot && s.Link == null).Select(s => $"seat {s.Id} ({s.UserId})");
				await Complete(room, new FinalMatchResult
				{
					MatchId = room.MatchId,
					MatchCompletedReason = MatchCompletedReasonType.PlayerJoinTimeout,
					ErrorMessage = $"{string.Join(", ", missing)} did not join within {JoinTimeoutMs} ms."
				});
			}
			finally
			{
				_gate.Release();
			}
		}

		private async Task Join(Session session, ClientToMatchDoorConnectRequest request, MatchServiceToClientMessage reply)
		{
			var room = Room(request.MatchId);
			var seat = room?.Game.Seats.FirstOrDefault(s => !s.IsBot && s.UserId == session.UserId);
			var connect = ClientToGREMessage.Parser.ParseFrom(request.ClientToGreMessageBytes);
			if (room == null)
			{
				await Send(session.Link, Error(reply, MatchServiceErrorCode.BadRequest, $"There is no match {request.MatchId}."));
				return;
			}
			if (seat == null)
			{
				await Send(session.Link, Error(reply, MatchServiceErrorCode.NotAuthorized, $"{session.UserId} is not a player of match {room.MatchId}."));
				return;
			}
			if (room.State == MatchGameRoomStateType.MatchCompleted || connect.Type != ClientMessageType.ConnectReq)
			{
				await Send(session.Link, Error(reply, MatchServiceErrorCode.InvalidState, "The match is over or the connect message is not a ConnectReq."));
				return;
			}
			session.Room = room;
			session.Seat = seat;
			seat.Link = session.Link;
			var connectResp = room.Game.Message(seat, GREMessageType.ConnectResp);
			connectResp.ConnectResp = new ConnectResp
			{
				Status = ConnectionStatus.Success,
				ProtoVer = connect.ConnectReq?.ProtoVer ?? ProtoVersion.None,
				DeckMessage = new DeckMessage()
			};
			connectResp.ConnectResp.DeckMessage.DeckCards.AddRange(seat.Deck);
			await Send(seat.Link, GreEvent(connectResp));
			if (room.State == MatchGameRoomStateType.Playing)
			{
				await Send(seat.Link, RoomEvent(room));
				await Advance(room, seat);
			}
			else if (room.Game.Seats.All(s => s.IsBot || s.Link != null))
			{
				room.State = MatchGameRoomStateType.Playing;
				room.Game.Deal(Steps);
				foreach (var s in room.Game.Humans)
				{
					await Send(s.Link, RoomEvent(room));
					await Advance(room, s);
				}
			}
		}

		private async Task Answer(MatchRoom room, Seat seat, ClientToGREMessage answer)
		{
			var game = room.Game;
			if (answer.Type == ClientMessageType.ConcedeReq && room.State == MatchGameRoomStateType.Playing)
			{
				var winner = game.Seats.First(s => s.TeamId != seat.TeamId).TeamId;
				game.End(winner, ResultReason.Concede);
				await Broadcast(room, null);
				var result = new FinalMatchResult { MatchId = room.MatchId, MatchCompletedReason = MatchCompletedReasonType.Success };
				result.ResultList.AddRange(game.Results);
				await Complete(room, result);
				return;
			}
			var request = seat.Pending;
			var reason = request == null || room.State != MatchGameRoomStateType.Playing ? FailureReason.OutOfTurn
				: answer.RespId != request.MsgId ? FailureReason.Expired
				: seat.Steps[seat.StepIndex].Apply(game, seat, request, answer);
			if (reason != FailureReason.None)
			{
				var illegal = game.Message(seat, GREMessageType.IllegalRequest);
				illegal.IllegalRequestMessage = new IllegalRequestMessage { InvalidMessage = answer, Reason = reason };
				var again = new GreToClientEvent { GreToClientMessages = { illegal } };
				if (request != null)
				{
					again.GreToClientMessages.Add(request);
				}
				await Send(seat.Link, new MatchServiceToClientMessage { GreToClientEvent = again, Timestamp = DateTime.UtcNow.Ticks });
				return;
			}
			game.GameStateId++;
			seat.Pending = seat.NextRequest(game);
			if (game.Humans.All(s => s.Pending == null && s.StepIndex == s.Steps.Count))
			{
				if (game.Stage == GameStage.GameOver)
				{
					// One game a match: once every seat is through the intermission, the match is over.
					await Broadcast(room, null);
					var final = new FinalMatchResult { MatchId = room.MatchId, MatchCompletedReason = MatchCompletedReasonType.Success };
					final.ResultList.AddRange(game.Results);
					await Complete(room, final);
					return;
				}
				game.Begin();
			}
			await Broadcast(room, seat);
			game.Annotations.Clear();
		}

		/// <summary>Sends the seat its view of the game with its pending request, or the next one its steps ask.</summary>
		private Task Advance(MatchRoom room, Seat seat)
		{
			var game = room.Game;
			seat.Pending ??= seat.NextRequest(game);
			var evt = GreEvent(game.StateMessage(seat));
			if (seat.Pending != null)
			{
				evt.GreToClientEvent.GreToClientMessages.Add(seat.Pending);
			}
			return Send(seat.Link, evt);
		}

		/// <summary>Sends every human seat its view of the new state; the acting seat also gets its next request.</summary>
		private async Task Broadcast(MatchRoom room, Seat actor)
		{
			foreach (var seat in room.Game.Humans)
			{
				var evt = GreEvent(room.Game.StateMessage(seat));
				if (seat == actor && seat.Pending != null)
				{
					evt.GreToClientEvent.GreToClientMessages.Add(seat.Pending);
				}
				await Send(seat.Link, evt);
			}
		}

		private async Task Complete(MatchRoom room, FinalMatchResult result)
		{
			room.State = MatchGameRoomStateType.MatchCompleted;
			room.Result = result;
			foreach (var seat in room.Game.Humans)
			{
				await Send(seat.Link, RoomEvent(room));
			}
		}

		private static MatchServiceToClientMessage RoomEvent(MatchRoom room)
		{
			var info = new MatchGameRoomInfo { GameRoomConfig = room.Config, StateType = room.State, FinalMatchResult = room.Result };
			info.Players.AddRange(room.Config.ReservedPlayers);
			return new MatchServiceToClientMessage
			{
				MatchGameRoomStateChangedEvent = new MatchGameRoomStateChangedEvent { GameRoomInfo = info },
				Timestamp = DateTime.UtcNow.Ticks
			};
		}

		private static MatchServiceToClientMessage GreEvent(GREToClientMessage message)
		{
			return new MatchServiceToClientMessage
			{
				GreToClientEvent = new GreToClientEvent { GreToClientMessages = { message } },
				Timestamp = DateTime.UtcNow.Ticks
			};
		}

		private static MatchServiceToClientMessage Error(MatchServiceToClientMessage reply, MatchServiceErrorCode code, string message)
		{
			reply.Error = new MatchServiceError { ErrorCode = code, ErrorMessage = message };
			return reply;
		}

		private static async Task Send(FrameConnection link, MatchServiceToClientMessage msg)
		{
			if (link == null)
			{
				return;
			}
			msg.Timestamp = DateTime.UtcNow.Ticks;
			try
			{
				await link.WriteAsync(4, Frame.Msg, 2, msg.ToByteArray());
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException)
			{
				// The client went away; the read loop of its connection ends as well.
			}
		}

		public void Dispose()
		{
			_frames.Dispose();
		}
	}

	public sealed class MatchRoom
	{
		public string MatchId;
		public string McFabricUri;
		public MatchGameRoomConfig Config;
		/// <summary>Invalid while seats are joining, then Playing, then MatchCompleted.</summary>
		public MatchGameRoomStateType State;
		public FinalMatchResult Result;
		public Game Game;
	}

	public sealed partial class Seat
	{
		public readonly uint Id;
		public readonly uint TeamId;
		public readonly string UserId;
		public readonly bool IsBot;
		public readonly IReadOnlyList<uint> Deck;
		public readonly uint HandSize;
		public readonly uint StartingLife;
		public int Life;
		public uint MulliganCount;
		/// <summary>Instance ids, top of the library first.</summary>
		public readonly List<uint> Library = new List<uint>();
		public readonly List<uint> Hand = new List<uint>();
		public List<IRulesStep> Steps = new List<IRulesStep>();
		/// <summary>The step the seat is taking; Steps.Count once it has taken them all.</summary>
		public int StepIndex;
		/// <summary>The request the seat has yet to answer.</summary>
		public GREToClientMessage Pending;
		/// <summary>The connection of the joined client; null until it joins and after it leaves.</summary>
		public FrameConnection Link;

		public Seat(MatchGameRoomPlayerInfo reserved, uint teamId, PlayerConfig player)
		{
			Id = (uint)reserved.SystemSeatId;
			TeamId = teamId;
			UserId = reserved.UserId;
			IsBot = reserved.IsBotPlayer;
			Deck = player.DeckCards.ToList();
			HandSize = player.StartingHandSize > 0 ? player.StartingHandSize : 7;
			StartingLife = player.StartingLifeTotal > 0 ? player.StartingLifeTotal : 20;
			Life = (int)StartingLife;
		}

		/// <summary>Asks the steps in order for the seat's next request; null once every step is taken.</summary>
		public GREToClientMessage NextRequest(Game game)
		{
			for (; StepIndex < Steps.Count; StepIndex++)
			{
				var request = Steps[StepIndex].NextRequest(game, this);
				if (request != null)
				{
					return request;
				}
			}
			return null;
		}

		public uint HandZoneId => Id * 10 + (uint)ZoneType.Hand;
		public uint LibraryZoneId => Id * 10 + (uint)ZoneType.Library;
	}

	/// <summary>The rules engine's state of one game: seats, their cards and the game's stage.</summary>
	public sealed partial class Game
	{
		public readonly string MatchId;
		public readonly List<Seat> Seats;
		public readonly Dictionary<uint, uint> GrpIds = new Dictionary<uint, uint>();
		public readonly List<ResultSpec> Results = new List<ResultSpec>();
		public uint GameStateId;
		public GameStage Stage = GameStage.Start;
		public uint TurnNumber;
		private uint _nextInstanceId = 100;
		private uint _nextMsgId = 1;
		private readonly Random _rng;

		public Game(string matchId, IEnumerable<Seat> seats, int? seed = null)
		{
			MatchId = matchId;
			_rng = seed.HasValue ? new Random(seed.Value) : new Random();
			Seats = seats.OrderBy(s => s.Id).ToList();
		}

		public IEnumerable<Seat> Humans => Seats.Where(s => !s.IsBot);

		/// <summary>Shuffles each deck into its library, draws each opening hand and gives the human seats their steps.</summary>
		public void Deal(IEnumerable<string> steps)
		{
			foreach (var seat in Seats)
			{
				foreach (var grpId in seat.Deck)
				{
					seat.Library.Add(NewInstance(grpId));
				}
				Shuffle(seat);
				Draw(seat, seat.HandSize);
				if (!seat.IsBot)
				{
					seat.Steps = steps.Select(name => MatchDoorServer.StepKinds[name]()).ToList();
				}
			}
			GameStateId = 1;
		}

		/// <summary>The mulligans are over: the first turn begins, the chosen starting seat (else the lowest) active.</summary>
		public void Begin()
		{
			Stage = GameStage.Play;
			TurnNumber = 1;
		}

		public void End(uint winningTeamId, ResultReason reason)
		{
			Stage = GameStage.GameOver;
			GameStateId++;
			Results.Add(new ResultSpec { Scope = MatchScope.Game, Result = ResultType.WinLoss, WinningTeamId = winningTeamId, Reason = reason });
			Results.Add(new ResultSpec { Scope = MatchScope.Match, Result = ResultType.WinLoss, WinningTeamId = winningTeamId, Reason = reason });
		}

		/// <summary>Shuffles the library; its cards take new instance ids, so none can be followed through it.</summary>
		public void Shuffle(Seat seat)
		{
			var grpIds = seat.Library.Select(id => GrpIds[id]).OrderBy(_ => _rng.Next()).ToList();
			seat.Library.ForEach(id => GrpIds.Remove(id));
			seat.Library.Clear();
			seat.Library.AddRange(grpIds.Select(NewInstance));
		}

		public void Draw(Seat seat, uint count)
		{
			var drawn = seat.Library.Take((int)count).ToList();
			seat.Library.RemoveRange(0, drawn.Count);
			seat.Hand.AddRange(drawn);
		}

		public void ShuffleHandIntoLibrary(Seat seat)
		{
			seat.Library.AddRange(seat.Hand);
			seat.Hand.Clear();
			Shuffle(seat);
		}

		public void PutOnBottom(Seat seat, uint instanceId)
		{
			seat.Hand.Remove(instanceId);
			seat.Library.Add(instanceId);
		}

		private uint NewInstance(uint grpId)
		{
			GrpIds[_nextInstanceId] = grpId;
			return _nextInstanceId++;
		}

		public GREToClientMessage Message(Seat to, GREMessageType type)
		{
			var message = new GREToClientMessage { Type = type, MsgId = _nextMsgId++, GameStateId = GameStateId };
			message.SystemSeatIds.Add(to.Id);
			return message;
		}

		/// <summary>The full game state as the viewer may see it: its own hand, the size of every other zone.</summary>
		public GREToClientMessage StateMessage(Seat viewer)
		{
			var state = new GameStateMessage
			{
				Type = GameStateType.Full,
				GameStateId = GameStateId,
				GameInfo = new GameInfo
				{
					MatchID = MatchId,
					GameNumber = 1,
					Stage = Stage,
					Type = GameType.Duel,
					MatchState = Stage == GameStage.GameOver ? MatchState.MatchComplete : MatchState.GameInProgress,
					MulliganType = MulliganType.London
				},
				TurnInfo = new TurnInfo { TurnNumber = TurnNumber, ActivePlayer = TurnNumber > 0 ? (StartingSeatId != 0 ? StartingSeatId : Seats[0].Id) : 0 }
			};
			state.GameInfo.Results.AddRange(Results);
			foreach (var team in Seats.GroupBy(s => s.TeamId))
			{
				var info = new TeamInfo { Id = team.Key };
				info.PlayerIds.AddRange(team.Select(s => s.Id));
				state.Teams.Add(info);
			}
			foreach (var seat in Seats)
			{
				state.Players.Add(new PlayerInfo
				{
					SystemSeatNumber = seat.Id,
					TeamId = seat.TeamId,
					ControllerSeatId = seat.Id,
					LifeTotal = seat.Life,
					StartingLifeTotal = seat.StartingLife,
					MaxHandSize = 7,
					MulliganCount = seat.MulliganCount,
					Status = PlayerStatus.InGame
				});
				var library = new ZoneInfo { ZoneId = seat.LibraryZoneId, Type = ZoneType.Library, Visibility = Visibility.Hidden, OwnerSeatId = seat.Id };
				library.ObjectInstanceIds.AddRange(seat.Library);
				var hand = new ZoneInfo { ZoneId = seat.HandZoneId, Type = ZoneType.Hand, Visibility = Visibility.Private, OwnerSeatId = seat.Id };
				hand.ObjectInstanceIds.AddRange(seat.Hand);
				hand.Viewers.Add(seat.Id);
				state.Zones.Add(library);
				state.Zones.Add(hand);
			}
			foreach (var id in viewer.Hand)
			{
				var card = new GameObjectInfo
				{
					InstanceId = id,
					GrpId = GrpIds[id],
					Type = GameObjectType.Card,
					ZoneId = viewer.HandZoneId,
					Visibility = Visibility.Private,
					OwnerSeatId = viewer.Id,
					ControllerSeatId = viewer.Id
				};
				card.Viewers.Add(viewer.Id);
				state.GameObjects.Add(card);
			}
			AddBoard(state, viewer);
			var message = Message(viewer, GREMessageType.GameStateMessage);
			message.GameStateMessage = state;
			return message;
		}
	}

	/// <summary>
	/// One step of the rules that a seat is asked to take: the request it is asked while the step is
	/// not done, and how its answer changes the game.
	/// </summary>
	public interface IRulesStep
	{
		/// <summary>The next request for the seat, or null once the seat has taken the step.</summary>
		GREToClientMessage NextRequest(Game game, Seat seat);

		/// <summary>Applies the seat's answer to the request, or tells why the answer is refused.</summary>
		FailureReason Apply(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer);
	}

	/// <summary>
	/// The London mulligan: the seat keeps its hand or shuffles it away and draws a new one; having
	/// kept after N mulligans, it puts N cards of its hand on the bottom of its library.
	/// </summary>
	public sealed class MulliganStep : IRulesStep
	{
		private bool _kept;
		private uint _toBottom;

		public GREToClientMessage NextRequest(Game game, Seat seat)
		{
			if (!_kept)
			{
				var message = game.Message(seat, GREMessageType.MulliganReq);
				message.MulliganReq = new MulliganReq { MulliganType = MulliganType.London, MulliganCount = seat.MulliganCount };
				// The prompt tells the number of cards in the hand to keep.
				message.Prompt = new Prompt { Parameters = { new PromptParameter { ParameterName = "NumberOfCards", Type = ParameterType.Number, NumberValue = (int)seat.HandSize } } };
				return message;
			}
			if (_toBottom > 0)
			{
				var message = game.Message(seat, GREMessageType.SelectNreq);
				message.SelectNReq = new SelectNReq
				{
					MinSel = (int)_toBottom,
					MaxSel = _toBottom,
					Context = SelectionContext.Resolution,
					ListType = SelectionListType.Static,
					IdType = IdType.InstanceId
				};
				message.SelectNReq.Ids.AddRange(seat.Hand);
				return message;
			}
			return null;
		}

		public FailureReason Apply(Game game, Seat seat, GREToClientMessage request, ClientToGREMessage answer)
		{
			if (request.MulliganReq != null)
			{
				if (answer.MulliganResp == null)
				{
					return answer.Type == ClientMessageType.MulliganResp ? FailureReason.IncompleteMessage : FailureReason.ReqRespMismatch;
				}
				switch (answer.MulliganResp.Decision)
				{
					case MulliganOption.Mulligan:
						seat.MulliganCount++;
						game.ShuffleHandIntoLibrary(seat);
						game.Draw(seat, seat.HandSize);
						return FailureReason.None;
					case MulliganOption.AcceptHand:
						_kept = true;
						_toBottom = Math.Min(seat.MulliganCount, (uint)seat.Hand.Count);
						return FailureReason.None;
					default:
						return FailureReason.IllegalOption;
				}
			}
			if (answer.SelectNResp == null)
			{
				return answer.Type == ClientMessageType.SelectNresp ? FailureReason.IncompleteMessage : FailureReason.ReqRespMismatch;
			}
			var ids = answer.SelectNResp.Ids;
			if (ids.Count != _toBottom || ids.Distinct().Count() != ids.Count || !ids.All(seat.Hand.Contains))
			{
				return FailureReason.IllegalOption;
			}
			foreach (var id in ids)
			{
				game.PutOnBottom(seat, id);
			}
			_toBottom = 0;
			return FailureReason.None;
		}
	}
}
