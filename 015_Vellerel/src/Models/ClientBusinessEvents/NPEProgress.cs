/*
 * Records progress at a checkpoint with its outcome, entry text and attempt count; [JsonProperty]
 * lets Json.NET set the otherwise private EventType.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Enums.Store;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class NPEProgress : IClientBusinessEventReq
    {
        public string Checkpoint;
        public string Outcome;
        public string Entered;
        public int Attempt;

        public DateTime EventTime { get; set; }
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.NPEProgress;
    }
}
