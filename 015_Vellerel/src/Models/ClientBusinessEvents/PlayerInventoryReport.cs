/*
 * Snapshots the player's sealed and draft tokens, Wc counts, gems and gold, plus custom tokens and
 * prize walls, in one event. [JsonProperty] lets Json.NET set EventType via its private setter.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using SelbeRel.Enums.Store;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class PlayerInventoryReport : IClientBusinessEventReq
    {
        public int SealedTokens;
        public int DraftTokens;
        public int WcMythic;
        public int WcRare;
        public int WcUncommon;
        public int WcCommon;
        public int Gems;
        public int Gold;
        /// <summary>
        /// String-keyed counts that start null, so an absent map serializes differently from an
        /// empty one.
        /// </summary>
        public Dictionary<string, int> CustomTokens;
        public List<string> PrizeWalls;

        public DateTime EventTime { get; set; }
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.PlayerInventoryReport;
    }
}
