/*
 * Reports a reference count problem with a message, Count and AssetCount, and the bundle and asset
 * names.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class ReferenceCountError : IClientBusinessEventReq
    {
        public string Message;
        public int Count;
        public int AssetCount;
        public string Bundle;
        public string Asset;

        /// <summary>
        /// Computed getter: always ReferenceCountError, never set by deserialization.
        /// </summary>
        public ClientBusinessEventType EventType { get { return ClientBusinessEventType.ReferenceCountError; } }
        public DateTime EventTime { get; set; }
    }
}
