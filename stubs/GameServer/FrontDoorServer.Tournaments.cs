// Stand-in for the game's front door, continued: tournaments. The server keeps each tournament
// created through it: its players in seed order, their ready state, decks and avatars, the
// pairings of the rounds and the dropped players. When every active player is ready the next round
// is paired (seed order, first against second and so on; an odd player out meets nobody and wins
// the round's match point) and a RoundStarted notification goes to every connection; a created
// tournament is announced with TournamentIsReady.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SelbeRel.Enums.Player;
using SelbeRel.Enums.System;
using SelbeRel.Enums.Tournament;
using SelbeRel.Protocol;
using Net = SelbeRel.Models.Network;
using Dto = Vellerel.Unification.Models.Player;

namespace Stubs.GameServer
{
	public sealed partial class FrontDoorServer
	{
		private readonly Dictionary<string, Net.TournamentState> _tournaments = new Dictionary<string, Net.TournamentState>();

		/// <summary>Answers a tournament command; false when the command is not one.</summary>
		private bool AnswerTournament(Cmd cmd, Response response)
		{
			Net.TournamentState state;
			switch (cmd.Type)
			{
				case Net.CmdType.TournamentCreate:
					var create = Proto<Net.CreateTournamentReq>(cmd);
					if (_tournaments.ContainsKey(create.TournamentId) || create.TournamentPlayers.Count < 2)
					{
						Fail(response, ServerErrors.InvalidRequest, $"Tournament {create.TournamentId} exists or has fewer than two players.");
						return true;
					}
					state = new Net.TournamentState { TournamentId = create.TournamentId, PairingType = create.PairingType, MaxRounds = create.MaxRounds };
					state.TournamentPlayers.Add(create.TournamentPlayers.OrderBy(p => p.TeamId).Select(p => new Net.TournamentPlayer(p) { TournamentPlayerState = TournamentPlayerState.NotReady }));
					_tournaments[state.TournamentId] = state;
					Notify(state, Net.ETournamentNotificationType.TournamentIsReady).Wait();
					break;
				case Net.CmdType.TournamentGetState:
					if (!Find(Proto<Net.GetTournamentStateReq>(cmd).TournamentId, response, out state))
					{
						return true;
					}
					break;
				case Net.CmdType.TournamentPlayerReadyStart:
					var start = Proto<Net.TournamentPlayerReadyStartReq>(cmd);
					if (!Find(start.TournamentId, response, out state) || !Ready(state, start.PlayerId, start.AvatarId, start.DeckId, response))
					{
						return true;
					}
					break;
				case Net.CmdType.TournamentPlayerReadyRound:
					var round = Proto<Net.TournamentPlayerReadyRoundReq>(cmd);
					if (!Find(round.TournamentId, response, out state) || !Ready(state, round.PlayerId, round.AvatarId, null, response))
					{
						return true;
					}
					break;
				case Net.CmdType.TournamentDropPlayer:
					var drop = Proto<Net.TournamentDropPlayerReq>(cmd);
					if (!Find(drop.TournamentId, response, out state))
					{
						return true;
					}
					var dropped = state.TournamentPlayers.FirstOrDefault(p => p.PlayerId == drop.PlayerId);
					if (dropped == null)
					{
						Fail(response, ServerErrors.NotFound, $"No player {drop.PlayerId} in tournament {drop.TournamentId}.");
						return true;
					}
					state.TournamentPlayers.Remove(dropped);
					dropped.TournamentPlayerState = TournamentPlayerState.Complete;
					state.InactivePlayers.Add(dropped);
					break;
				default:
					return false;
			}
			SetProtobuf(response, new Net.TournamentStateResp { TournamentState = state });
			return true;
		}

		private bool Find(string tournamentId, Response response, out Net.TournamentState state)
		{
			if (!_tournaments.TryGetValue(tournamentId, out state))
			{
				Fail(response, ServerErrors.NotFound, $"No tournament {tournamentId}.");
				return false;
			}
			return true;
		}

		/// <summary>Readies a player; once all are ready, the next round is paired if rounds are left.</summary>
		private bool Ready(Net.TournamentState state, string playerId, string avatarId, string deckId, Response response)
		{
			var player = state.TournamentPlayers.FirstOrDefault(p => p.PlayerId == playerId);
			if (player == null || player.TournamentPlayerState == TournamentPlayerState.InMatch)
			{
				Fail(response, ServerErrors.InvalidRequest, $"Player {playerId} is not waiting in tournament {state.TournamentId}.");
				return false;
			}
			player.TournamentPlayerState = TournamentPlayerState.Ready;
			player.AvatarId = avatarId ?? "";
			player.DeckId = deckId ?? player.DeckId;
			int played = state.TournamentPairings.Count == 0 ? 0 : state.TournamentPairings.Max(p => p.Round);
			if (state.TournamentPlayers.All(p => p.TournamentPlayerState == TournamentPlayerState.Ready) && played < state.MaxRounds)
			{
				var seated = state.TournamentPlayers.ToList();
				for (int i = 0; i < seated.Count; i += 2)
				{
					var one = seated[i];
					var two = i + 1 < seated.Count ? seated[i + 1] : null;
					state.TournamentPairings.Add(new Net.TournamentPairing { Round = played + 1, PlayerOneId = one.PlayerId, PlayerOneDisplayName = one.DisplayName, PlayerTwoId = two?.PlayerId ?? "", PlayerTwoDisplayName = two?.DisplayName ?? "" });
					if (two == null)
					{
						one.MatchPoints += 3;
						continue;
					}
					one.TournamentPlayerState = two.TournamentPlayerState = TournamentPlayerState.InMatch;
					one.PreviousOpponents.Add(new Net.TournamentOpponent { PlayerId = two.PlayerId, DisplayName = two.DisplayName });
					two.PreviousOpponents.Add(new Net.TournamentOpponent { PlayerId = one.PlayerId, DisplayName = one.DisplayName });
				}
				Notify(state, Net.ETournamentNotificationType.RoundStarted).Wait();
			}
			return true;
		}

		private Task Notify(Net.TournamentState state, Net.ETournamentNotificationType type)
		{
			var notification = new Net.TournamentNotification { TournamentNotificationType = type, TournamentId = state.TournamentId, TournamentState = state.Clone() };
			notification.OpponentNames.Add(state.TournamentPlayers.Select(p => p.DisplayName));
			notification.ReadiedPlayerIds.Add(state.TournamentPlayers.Where(p => p.TournamentPlayerState != TournamentPlayerState.NotReady).Select(p => p.PlayerId));
			return Push(new Dto.PushNotification(ENotificationType.TournamentNotification) { TournamentNotification = notification });
		}
	}
}
