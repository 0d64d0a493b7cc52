using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Alvivik.Mtga.Network.ServiceWrappers;
using SelbeRel.Enums.Match;
using SelbeRel.Enums.Tournament;
using SharedClientCore.SharedClientCore.Code.ClientModels;
using SharedClientCore.SharedClientCore.Code.Network;
using SharedClientCore.SharedClientCore.Code.Providers;

namespace Jobs
{
	/// <summary>
	/// 018: social play. A tournament is created, readied and played through the front-door
	/// stand-in with AwsTournamentServiceWrapper behind TournamentDataProvider, whose answers and
	/// notifications become the Client_Tournament* models; the challenge service is the null one,
	/// which answers every request empty.
	/// </summary>
	public static class P018SocialPlay
	{
		[Job("social-play", "<account.json> <tournament id> <player id>...  (e.g. example/data/018_account.json cup-1 bob carol)")]
		public static int SocialPlayJob(string[] args)
		{
			Tournament(File.ReadAllText(args[0]), args[1], args.Skip(2).ToList()).ForEach(Console.WriteLine);
			return 0;
		}

		/// <summary>The account's persona joins the given players; two rounds at most, Swiss.</summary>
		public static List<string> Tournament(string accountJson, string tournamentId, List<string> otherPlayers)
		{
			using var session = new P018FrontDoor.Session(accountJson);
			var lines = new List<string>();
			var fdc = session.Wrapper.FDCAWS;
			using var tournaments = new TournamentDataProvider(fdc, new AwsTournamentServiceWrapper(fdc));
			tournaments.NewTournamentIsReadyNotification += n => lines.Add($"tournament ready: {n.TournamentId} with {string.Join(", ", n.OpponentNames)}");
			tournaments.NewTournamentRoundIsReadyNotification += n => lines.Add($"round ready: {n.TournamentId} round {n.State.CurrentRound}, readied {n.ReadiedPlayerIds.Count}");

			string me = session.Server.Account.PersonaId;
			// The account's persona comes first in the player list.
			var players = new List<string> { me }.Concat(otherPlayers).ToList();
			// With false, a refusal gives null and leaves the reason in LastError.
			Client_TournamentState state = session.Await(tournaments.CreateTournament(tournamentId, PairingType.Swiss, 2, players), false);
			if (state == null)
			{
				lines.Add($"create refused: {session.LastError}");
			}
			else
			{
				// The list is still empty here, so this waits for the first notification line.
				session.Pump(() => lines.Count > 0);
				lines.Add($"created {state.TournamentId}: {state.PairingType}, {state.MaxRounds} rounds, players {Players(state.Players)}");
				// The same id again, so the refusal shows in LastError.
				session.Await(tournaments.CreateTournament(tournamentId, PairingType.Swiss, 2, players), false);
				lines.Add($"created again: {session.LastError}");

				foreach (string player in players)
				{
					// The avatar name is built from the player id: bob gives Avatar_bob.
					state = session.Await(tournaments.TournamentPlayerReadyStart(tournamentId, "Avatar_" + player, tournaments.TournamentDeckId, player));
					lines.Add($"{player} ready: round {state.CurrentRound}, players {Players(state.Players)}");
				}
				// Waits for the round-ready notification before the pairings are listed.
				session.Pump(() => lines.Any(l => l.StartsWith("round ready")));
				lines.Add("latest tournament: " + tournaments.LatestTournamentId);
				foreach (Client_TournamentPairing pairing in state.Pairings)
				{
					// An empty PlayerTwoId marks a bye.
					lines.Add($"round {pairing.Round}: {pairing.PlayerOneId} against {(pairing.PlayerTwoId == "" ? "nobody (bye)" : pairing.PlayerTwoId)}, {pairing.Result}");
				}

				// The last player in the list is dropped; the state is expected to list them among
				// the inactive players.
				state = session.Await(tournaments.TournamentDropPlayer(tournamentId, players.Last()));
				lines.Add($"after {players.Last()} dropped: players {Players(state.Players)}, inactive {Players(state.InactivePlayers)}");
				List<Client_TournamentPlayer> standings = session.Await(tournaments.GetTournamentStandings(tournamentId));
				lines.Add("standings: " + string.Join(", ", standings.OrderByDescending(p => p.MatchPoints).Select(p => $"{p.PlayerId} {p.MatchPoints} pts (met {string.Join("/", p.PreviousOpponentIds)})")));
				// An id never created, to show the error the service gives.
				session.Await(tournaments.GetTournamentStandings("no-such-cup"), false);
				lines.Add($"unknown tournament: {session.LastError}");
			}

			using var challenges = new NullChallengeServiceWrapper(session.Wrapper);
			var status = session.Await(challenges.ChallengeCreate("Friendly", "secret"));
			var settings = session.Await(challenges.ChallengeSetSettings(Guid.NewGuid().ToString(), "Friendly", PlayFirst.Random, MatchWinCondition.BestOf3));
			// The null service's answers are checked for null, not for content.
			lines.Add($"null challenge service: create answered {(status == null ? "nothing" : "an empty status")}, settings answered {(settings == null ? "nothing" : "an empty status")}");
			lines.Add("server received: " + string.Join(", ", session.Server.Received));
			return lines;
		}

		private static string Players(List<Client_TournamentPlayer> players) =>
			string.Join(", ", players.Select(p => $"{p.PlayerId} {p.State}"));
	}
}
