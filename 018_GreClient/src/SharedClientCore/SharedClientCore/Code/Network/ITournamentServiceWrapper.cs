/*
 * Declares tournament service calls that each return a promise of a tournament state response. The
 * calls create a tournament with a pairing type, max rounds and player ids, fetch standings, mark
 * a player ready to start with avatar and deck, mark a player ready for a round, and drop a
 * player. Every call takes the tournament id first.
 */
using System.Collections.Generic;
using SelbeRel.Enums.Tournament;
using SelbeRel.Models.Network;
using SelbeRel.Promises;

namespace SharedClientCore.SharedClientCore.Code.Network
{
	public interface ITournamentServiceWrapper
	{
		Promise<TournamentStateResp> CreateTournament(string tournamentId, PairingType pairingType, int maxRounds, List<string> playerIds);

		Promise<TournamentStateResp> GetTournamentStandings(string tournamentId);

		Promise<TournamentStateResp> TournamentPlayerReadyStart(string tournamentId, string avatarId, string deckId, string playerId);

		Promise<TournamentStateResp> TournamentPlayerReadyRound(string tournamentId, string avatarId, string playerId);

		Promise<TournamentStateResp> TournamentDropPlayer(string tournamentId, string playerId);
	}
}
