/*
 * Copies network tournament messages into plain client-side objects. These are the full tournament
 * state with its active and inactive players and every pairing, plus two notification shapes that
 * each carry an optional nested state. Every collection is copied into a new List, so later
 * changes to the network message's collections do not reach these objects. Conversion runs top
 * down: a notification converts its state, which converts each player and pairing.
 */
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Enums.Tournament;
using SelbeRel.Models.Network;

namespace SharedClientCore.SharedClientCore.Code.ClientModels
{
    /// <summary>
    /// Client view of a tournament: its players (standings) and the pairings of every round played so far.
    /// </summary>
    public class Client_TournamentState
    {
        public string TournamentId;
        public PairingType PairingType;
        public int MaxRounds;
        public string FormatName;
        public int TimeoutSec;
        public string OpponentDisplayName;
        /// <summary>
        /// Built from the state's TournamentPlayers in the same order.
        /// </summary>
        public List<Client_TournamentPlayer> Players;
        /// <summary>
        /// Converted the same way as Players but kept in a separate list.
        /// </summary>
        public List<Client_TournamentPlayer> InactivePlayers;
        /// <summary>
        /// Holds the pairings of every round, not only the current one; CurrentRound is derived
        /// from it.
        /// </summary>
        public List<Client_TournamentPairing> Pairings;

        /// <summary>The round of the latest pairing, 0 before the first round is paired.</summary>
        public int CurrentRound => Pairings.Count == 0 ? 0 : Pairings.Max(p => p.Round);

        /// <summary>
        /// Expects every collection of the state to be non-null, since LINQ Select on a null source
        /// throws.
        /// </summary>
        public static Client_TournamentState ConvertToClientModel(TournamentState state)
        {
            return new Client_TournamentState
            {
                TournamentId = state.TournamentId,
                PairingType = state.PairingType,
                MaxRounds = state.MaxRounds,
                FormatName = state.FormatName,
                TimeoutSec = state.TimeoutSec,
                OpponentDisplayName = state.OpponentDisplayName,
                Players = state.TournamentPlayers.Select(Client_TournamentPlayer.ConvertToClientModel).ToList(),
                InactivePlayers = state.InactivePlayers.Select(Client_TournamentPlayer.ConvertToClientModel).ToList(),
                Pairings = state.TournamentPairings.Select(Client_TournamentPairing.ConvertToClientModel).ToList()
            };
        }
    }

    public class Client_TournamentPlayer
    {
        public string PlayerId;
        public string DisplayName;
        public int TeamId;
        public int MatchPoints;
        /// <summary>
        /// The tiebreaker percentages are copied as given; no scaling or rounding happens here.
        /// </summary>
        public float TiebreakerOpponentMatchWinPercentage;
        public float TiebreakerGameWinPercentage;
        public float TiebreakerOpponentGameWinPercentage;
        public string DeckId;
        public string AvatarId;
        public TournamentPlayerState State;
        /// <summary>
        /// Only the ids of previous opponents are kept; the rest of each opponent record is
        /// dropped.
        /// </summary>
        public List<string> PreviousOpponentIds;

        public static Client_TournamentPlayer ConvertToClientModel(TournamentPlayer player)
        {
            return new Client_TournamentPlayer
            {
                PlayerId = player.PlayerId,
                DisplayName = player.DisplayName,
                TeamId = player.TeamId,
                MatchPoints = player.MatchPoints,
                TiebreakerOpponentMatchWinPercentage = player.TiebreakerOpponentMatchWinPercentage,
                TiebreakerGameWinPercentage = player.TiebreakerGameWinPercentage,
                TiebreakerOpponentGameWinPercentage = player.TiebreakerOpponentGameWinPercentage,
                DeckId = player.DeckId,
                AvatarId = player.AvatarId,
                State = player.TournamentPlayerState,
                PreviousOpponentIds = player.PreviousOpponents.Select(o => o.PlayerId).ToList()
            };
        }
    }

    public class Client_TournamentPairing
    {
        public int Round;
        public string PlayerOneId;
        public string PlayerOneDisplayName;
        public string PlayerTwoId;
        public string PlayerTwoDisplayName;
        /// <summary>
        /// Produced by a direct cast of the pairing's internal result, so the numbering of the two
        /// must line up. A value with no named member is kept as an unnamed enum value, not
        /// rejected.
        /// </summary>
        public TournamentMatchResult Result;

        public static Client_TournamentPairing ConvertToClientModel(TournamentPairing pairing)
        {
            return new Client_TournamentPairing
            {
                Round = pairing.Round,
                PlayerOneId = pairing.PlayerOneId,
                PlayerOneDisplayName = pairing.PlayerOneDisplayName,
                PlayerTwoId = pairing.PlayerTwoId,
                PlayerTwoDisplayName = pairing.PlayerTwoDisplayName,
                Result = (TournamentMatchResult)pairing.TournamentMatchResultInternal
            };
        }
    }

    /// <summary>A tournament's players are all seated: it is ready to start.</summary>
    public class Client_TournamentIsReady
    {
        public string TournamentId;
        public List<string> OpponentNames;
        /// <summary>
        /// Null when the notification carries no tournament state; otherwise it is a full
        /// conversion of that state.
        /// </summary>
        public Client_TournamentState State;

        public static Client_TournamentIsReady ConvertToClientModel(TournamentNotification notification)
        {
            return new Client_TournamentIsReady
            {
                TournamentId = notification.TournamentId,
                OpponentNames = notification.OpponentNames.ToList(),
                State = notification.TournamentState == null ? null : Client_TournamentState.ConvertToClientModel(notification.TournamentState)
            };
        }
    }

    /// <summary>A round of a tournament is paired and its players may ready up.</summary>
    public class Client_TournamentRoundIsReady
    {
        public string TournamentId;
        public List<string> OpponentNames;
        /// <summary>
        /// Copied from the notification's ReadiedPlayerIds in the same order.
        /// </summary>
        public List<string> ReadiedPlayerIds;
        public Client_TournamentState State;

        public static Client_TournamentRoundIsReady ConvertToClientModel(TournamentNotification notification)
        {
            return new Client_TournamentRoundIsReady
            {
                TournamentId = notification.TournamentId,
                OpponentNames = notification.OpponentNames.ToList(),
                ReadiedPlayerIds = notification.ReadiedPlayerIds.ToList(),
                State = notification.TournamentState == null ? null : Client_TournamentState.ConvertToClientModel(notification.TournamentState)
            };
        }
    }
}
