/*
 * Marks the start of sideboarding for one game of a match; [JsonProperty] lets deserialization
 * overwrite the DuelSceneSideboardStart default via the private setter.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Enums.Store;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class DuelSceneSideboardStart : IClientBusinessEventReq
    {
        public uint GameNumber;
        public string MatchId;
        public string EventId;
        public DateTime EventTime { get; set; }
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.DuelSceneSideboardStart;
    }
}
