/*
 * Tournament operations, each returning a Promise: create a tournament with a pairing type, a
 * round cap and players; fetch standings; mark a player ready to start with avatar and deck; mark
 * a player ready for a round; drop a player. Two events carry tournament-ready and round-ready
 * notifications. LatestTournamentId and TournamentDeckId expose current ids, and
 * UpdateTournamentDeckId takes a new deck id.
 */
using SelbeRel.Enums.Tournament;
using SelbeRel.Promises;
using System.Collections.Generic;
using SharedClientCore.SharedClientCore.Code.ClientModels;
using System;

namespace SharedClientCore.SharedClientCore.Code.Providers
{
  public interface ITournamentDataProvider
  {
    string LatestTournamentId { get; }
    string TournamentDeckId { get; }
    
    event Action<Client_TournamentIsReady> NewTournamentIsReadyNotification;
    event Action<Client_TournamentRoundIsReady> NewTournamentRoundIsReadyNotification;

    Promise<Client_TournamentState> CreateTournament( string tournamentId, PairingType pairingType, int maxRounds, List<string> playerIds );
    
    Promise<List<Client_TournamentPlayer>> GetTournamentStandings( string tournamentId );
    
    Promise<Client_TournamentState> TournamentPlayerReadyStart( string tournamentId, string avatarId, string deckId, string playerId );
    
    Promise<Client_TournamentState> TournamentPlayerReadyRound( string tournamentId, string avatarId, string playerId );
    
    Promise<Client_TournamentState> TournamentDropPlayer( string tournamentId, string playerId );

    void UpdateTournamentDeckId( string deckId );
  }
}
