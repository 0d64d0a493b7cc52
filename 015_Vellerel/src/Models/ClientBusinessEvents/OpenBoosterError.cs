/*
 * Reports a failure opening a booster, identified by an int BoosterId, with the error text;
 * [JsonProperty] lets Json.NET set EventType through its private setter.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Enums.Store;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class OpenBoosterError : IClientBusinessEventReq
    {
        public int BoosterId;
        public string Error;

        public DateTime EventTime { get; set; }
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.OpenBoosterError;
    }
}
