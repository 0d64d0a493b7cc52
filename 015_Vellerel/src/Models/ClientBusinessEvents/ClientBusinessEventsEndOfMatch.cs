/*
 * Defines two duel-scene business event payloads: an end-of-match statistics report and a per-game
 * start record. Both carry EventTime and a private-set EventType that Json.NET can fill on read
 * through [JsonProperty].
 */
using System;
using Newtonsoft.Json;

namespace Vellerel.Models.ClientBusinessEvents
{
    /// <summary>
    /// EventType is for categorizing messages, so we can filter in kibana
    /// </summary>
    public class DuelSceneEndOfMatchReport : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.DuelSceneEndOfMatchReport;

        public string MatchId;

        /// <summary>
        /// Every statistic is a string, counts and seconds included, so number formatting and
        /// aggregation happen before assignment; the ByGrpId and PhaseStep fields hold whatever
        /// text the sender builds.
        /// </summary>
        public string MaxCreatures;
        public string MaxLands;
        public string MaxArtifactsAndEnchantments;
        public string LongestPassPriorityWaitTimeInSeconds;
        public string ShortestPassPriorityWaitTimeInSeconds;
        public string AveragePassPriorityWaitTimeInSeconds;
        public string ReceivedPriorityCount;
        public string PassedPriorityCount;
        public string RespondedToPriorityCount;
        public string SpellsCastWithAutoPayCount;
        public string SpellsCastWithManualManaCount;
        public string SpellsCastWithMixedPayManaCount;
        public string AbilityUseByGrpId;
        public string AbilityCanceledByGrpId;
        public string AverageActionsByLocalPhaseStep;
        public string AverageActionsByOpponentPhaseStep;
        public string InteractionCount;
    }

    /// <summary>
    /// EventType is for categorizing messages, so we can filter in kibana
    /// </summary>
    public class DuelSceneGameStart : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.DuelSceneGameStart;

        /// <summary>
        /// SeatId, TeamId and GameNumber are unsigned and default to 0 when unset.
        /// </summary>
        public uint SeatId;
        public uint TeamId;
        public uint GameNumber;
        public string MatchId;
        public string EventId;
        public string ChallengeId;    /// Territory ChallengeId
    }
}
