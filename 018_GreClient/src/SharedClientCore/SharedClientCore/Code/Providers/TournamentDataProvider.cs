/*
 * Turns tournament calls into client-side models and relays the server's tournament notifications.
 * Each operation goes to the service wrapper, and Convert maps the reply's tournament state into
 * Client_TournamentState or a list of Client_TournamentPlayer. The constructor subscribes to the
 * connection's "tournament ready" and "round ready" messages. Each one sets LatestTournamentId and
 * is then passed on through this class's events. Dispose removes those subscriptions; until it is
 * called, the connection keeps this provider referenced and keeps calling it.
 */
using Google.Protobuf.Collections;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Enums.Tournament;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using SharedClientCore.SharedClientCore.Code.ClientModels;
using SharedClientCore.SharedClientCore.Code.Network;
using System;

namespace SharedClientCore.SharedClientCore.Code.Providers
{
    public class TournamentDataProvider : ITournamentDataProvider, IDisposable
    {
        /// <summary>
        /// Kept only to remove the handlers in Dispose; requests go through _serviceWrapper.
        /// </summary>
        readonly FrontDoorConnectionAWS _fdc;
        readonly ITournamentServiceWrapper _serviceWrapper;

        public TournamentDataProvider(FrontDoorConnectionAWS fdc, ITournamentServiceWrapper tournamentServiceWrapper)
        {
            _fdc = fdc;
            _serviceWrapper = tournamentServiceWrapper;
            _fdc.OnMsg_TournamentIsReady += AddTournamentIsReadyNotification;
            _fdc.OnMsg_TournamentRoundIsReady += AddTournamentRoundIsReadyNotification;
        }

        public Promise<Client_TournamentState> CreateTournament(string tournamentId, PairingType pairingType, int maxRounds, List<string> playerIds)
        {
            return _serviceWrapper.CreateTournament(tournamentId, pairingType, maxRounds, playerIds).Convert(p => Client_TournamentState.ConvertToClientModel(p.TournamentState));
        }

        public Promise<List<Client_TournamentPlayer>> GetTournamentStandings(string tournamentId)
        {
            // Standings are the state's players converted one by one, in the order the reply lists
            // them.
            return _serviceWrapper.GetTournamentStandings(tournamentId).Convert(p => p.TournamentState.TournamentPlayers.Select(pl => Client_TournamentPlayer.ConvertToClientModel(pl)).ToList());
        }

        public Promise<Client_TournamentState> TournamentPlayerReadyStart(string tournamentId, string avatarId, string deckId, string playerId)
        {
            return _serviceWrapper.TournamentPlayerReadyStart(tournamentId, avatarId, deckId, playerId).Convert(p => Client_TournamentState.ConvertToClientModel(p.TournamentState));
        }

        public Promise<Client_TournamentState> TournamentPlayerReadyRound(string tournamentId, string avatarId, string playerId)
        {
            return _serviceWrapper.TournamentPlayerReadyRound(tournamentId, avatarId, playerId).Convert(p => Client_TournamentState.ConvertToClientModel(p.TournamentState));
        }

        public Promise<Client_TournamentState> TournamentDropPlayer(string tournamentId, string playerId)
        {
            return _serviceWrapper.TournamentDropPlayer(tournamentId, playerId).Convert(p => Client_TournamentState.ConvertToClientModel(p.TournamentState));
        }

        /// <summary>
        /// Empty until the first notification arrives, then always the id from the most recent one
        /// of either kind.
        /// </summary>
        public string LatestTournamentId { get; private set; } = "";
        /// <summary>
        /// Starts at a fixed id and changes only through UpdateTournamentDeckId.
        /// </summary>
        public string TournamentDeckId { get; private set; } = "62d466e6-ca2d-4d7f-b9b7-1e9b45082454";

        public void UpdateTournamentDeckId(string deckId)
        {
            TournamentDeckId = deckId;
        }

        public event Action<Client_TournamentIsReady> NewTournamentIsReadyNotification;
        public event Action<Client_TournamentRoundIsReady> NewTournamentRoundIsReadyNotification;

        void AddTournamentIsReadyNotification(Client_TournamentIsReady notification)
        {
            // The id is recorded before the event fires, so subscribers reading LatestTournamentId
            // already see the new value. It is recorded even when nobody subscribes.
            LatestTournamentId = notification.TournamentId;
            NewTournamentIsReadyNotification?.Invoke(notification);
        }

        void AddTournamentRoundIsReadyNotification(Client_TournamentRoundIsReady notification)
        {
            LatestTournamentId = notification.TournamentId;
            NewTournamentRoundIsReadyNotification?.Invoke(notification);
        }

        public void Dispose()
        {
            if (_fdc != null)
            {
                // Removing a handler that is not subscribed does nothing, so a second Dispose has
                // no effect.
                _fdc.OnMsg_TournamentIsReady -= AddTournamentIsReadyNotification;
                _fdc.OnMsg_TournamentRoundIsReady -= AddTournamentRoundIsReadyNotification;
            }
        }
    }
}
