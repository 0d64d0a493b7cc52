/*
 * Records a change to the selected emotes: the method used, the lists before and after, and
 * whether the save succeeded.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Enums.Store;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class EmoteSelectionsModified : IClientBusinessEventReq
    {
        public string SelectionMethod;
        /// <summary>
        /// Neither array is allocated here, so either one can serialize as null.
        /// </summary>
        public string[] PreviousSelectedEmotes;
        public string[] UpdatedSelectedEmotes;
        public bool SaveSuccessful;

        public DateTime EventTime { get; set; }
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.EmoteSelectionsModified;
    }
}
