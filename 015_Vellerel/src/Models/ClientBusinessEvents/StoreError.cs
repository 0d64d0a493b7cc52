/*
 * Reports a store error with a ServerErrors code, message, promise state, elapsed milliseconds and
 * product id.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System;
using SelbeRel.Enums.System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class StoreError : IClientBusinessEventReq
    {
        /// <summary>
        /// StringEnumConverter writes the code's member name rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ServerErrors Code;

        public string ErrorMessage;
        public string PromiseState;
        public int ElapsedMilliseconds;
        public string ProductId;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.StoreError;
        public DateTime EventTime { get; set; }
    }
}
