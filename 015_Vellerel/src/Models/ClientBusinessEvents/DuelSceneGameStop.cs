/*
 * Collects one duel game's end figures (turns, seconds, rope counts, pet clicks, mulligans and
 * starting hand) into a single client business event. CardMulliganedData is the per-card record
 * nested inside MulliganedHands.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using SelbeRel.Enums.Store;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class DuelSceneGameStop : IClientBusinessEventReq
    {
        public uint SeatId;
        public uint TeamId;
        public uint GameNumber;
        public string MatchId;
        public string EventId;
        public uint StartingTeamId;
        public uint WinningTeamId;
        public string WinningType;
        public string WinningReason;
        /// <summary>
        /// Nested lists of CardMulliganedData; nothing here allocates them, so they stay null until
        /// the sender fills them.
        /// </summary>
        public List<List<CardMulliganedData>> MulliganedHands;
        public List<uint> StartingHand;
        public List<string> NonManaCostResponses;
        public uint TurnCount;
        public uint TurnCountInFullControl;
        public uint SecondsCount;
        public uint SecondsCountInFullControl;
        public uint RopeShownCount;
        public uint RopeExpiredCount;
        public int ClickBpPetCount;
        public int ChangeBpPetColorCount;
        public int ClickOpponentsBpPetCount;
        public DateTime EventTime { get; set; }
        /// <summary>
        /// [JsonProperty] lets Json.NET write through the private setter, so a deserialized payload
        /// can replace the DuelSceneGameStop default.
        /// </summary>
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.DuelSceneGameStop;
    }

    public class CardMulliganedData
    {
        /// <summary>
        /// With no parameterless constructor, Json.NET builds instances through this one, matching
        /// the grpId and name parameters to the JSON properties of the same names.
        /// </summary>
        public CardMulliganedData(uint grpId, string name)
        {
            this.grpId = grpId;
            this.name = name;
        }
        public uint grpId { get; set; }
        public string name { get; set; }
    }
}
