/*
 * Sends tournament operations to the server over a stored front-door connection and hands back
 * each reply as a promise of a tournament state response. The constructor keeps the connection,
 * and that connection is the only state the methods share. Each method copies its arguments into a
 * request object and sends it under the command type for that operation. CreateTournament also
 * builds the player list, numbering seeds from 1 in the order the ids are given.
 */
using System.Collections.Generic;
using Google.Protobuf.Collections;
using SelbeRel.Enums.Tournament;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using SharedClientCore.SharedClientCore.Code.ClientModels;

namespace SharedClientCore.SharedClientCore.Code.Network
{
    public class AwsTournamentServiceWrapper : ITournamentServiceWrapper
    {
        /// <summary>
        /// Set once by the constructor; every request in this class goes out through this
        /// connection.
        /// </summary>
        private FrontDoorConnectionAWS _fdcaws;

        public AwsTournamentServiceWrapper(FrontDoorConnectionAWS connection)
        {
            _fdcaws = connection;
        }

        public Promise<TournamentStateResp> CreateTournament(string tournamentId, PairingType pairingType,int maxRounds, List<string> playerIds)
        {
            RepeatedField<TournamentPlayer> players = new RepeatedField<TournamentPlayer>();
            // Seeds follow list order, so ids ["a", "b", "c"] get seeds 1, 2 and 3. A repeated id
            // is added again with its own seed, and an empty list sends no players.
            int seed = 1;
            foreach(string playerId in playerIds)
            {
                // The player id is passed for both of the first two constructor arguments; a new player has no
                // match points and is not ready yet.
                players.Add(new TournamentPlayer(playerId, playerId, seed, 0, TournamentPlayerState.NotReady));
                seed++;
            }

            // TournamentPlayers is filled through a collection initializer, which adds the built
            // players to the request's own repeated field instead of assigning a new one.
            CreateTournamentReq createTournamentRequest = new CreateTournamentReq()
            {
                TournamentId = tournamentId,
                PairingType = pairingType,
                MaxRounds = maxRounds,
                TournamentPlayers = { players }
            };

            // Returns as soon as the message is sent; the promise completes later with the
            // server's reply.
            return _fdcaws.SendMessage<TournamentStateResp>(CmdType.TournamentCreate, createTournamentRequest);
        }

        public Promise<TournamentStateResp> GetTournamentStandings(string tournamentId)
        {
            GetTournamentStateReq req = new GetTournamentStateReq
            {
                TournamentId = tournamentId
            };
            return _fdcaws.SendMessage<TournamentStateResp>(CmdType.TournamentGetState, req);
        }

        public Promise<TournamentStateResp> TournamentPlayerReadyStart(string tournamentId, string avatarId, string deckId, string playerId)
        {
            TournamentPlayerReadyStartReq req = new TournamentPlayerReadyStartReq
            {
                TournamentId = tournamentId,
                AvatarId = avatarId,
                DeckId = deckId,
                PlayerId = playerId
            };
            return _fdcaws.SendMessage<TournamentStateResp>(CmdType.TournamentPlayerReadyStart, req);
        }

        public Promise<TournamentStateResp> TournamentPlayerReadyRound(string tournamentId, string avatarId, string playerId)
        {
            TournamentPlayerReadyRoundReq req = new TournamentPlayerReadyRoundReq
            {
                TournamentId = tournamentId,
                AvatarId = avatarId,
                PlayerId = playerId
            };
            return _fdcaws.SendMessage<TournamentStateResp>(CmdType.TournamentPlayerReadyRound, req);
        }

        public Promise<TournamentStateResp> TournamentDropPlayer(string tournamentId, string playerId)
        {
            TournamentDropPlayerReq req = new TournamentDropPlayerReq
            {
                TournamentId = tournamentId,
                PlayerId = playerId
            };
            return _fdcaws.SendMessage<TournamentStateResp>(CmdType.TournamentDropPlayer, req);
        }
    }
}
