/*
 * Holds the same GameNumber, MatchId and EventId fields as the sideboard-start event, tagged
 * DuelSceneSideboardStop, with the same private-setter JSON handling.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Enums.Store;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class DuelSceneSideboardStop : IClientBusinessEventReq
    {
        public uint GameNumber;
        public string MatchId;
        public string EventId;
        public DateTime EventTime { get; set; }
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.DuelSceneSideboardStop;
    }
}
