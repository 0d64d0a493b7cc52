/*
 * Reports a modal selection failure by ability id, GrpId, title and error text; [JsonProperty]
 * lets Json.NET overwrite the EventType default through the private setter.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Enums.Store;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class DuelSceneModalSelectionError : IClientBusinessEventReq
    {
        public uint AbilityGrpId;
        public uint GrpId;
        public string Title;
        public string Error;

        public DateTime EventTime { get; set; }
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.DuelSceneModalSelectionError;
    }
}
