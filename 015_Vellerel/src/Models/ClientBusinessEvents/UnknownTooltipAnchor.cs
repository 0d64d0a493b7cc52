/*
 * Reports an unknown tooltip anchor with the anchor string and error text; [JsonProperty] lets
 * Json.NET set EventType through its private setter.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Enums.Store;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class UnknownTooltipAnchor : IClientBusinessEventReq
    {
        public string Anchor;
        public string Error;

        public DateTime EventTime { get; set; }

        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.UnknownTooltipAnchor;
    }
}
