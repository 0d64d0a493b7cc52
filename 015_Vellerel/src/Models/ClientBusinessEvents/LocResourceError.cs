/*
 * Reports a localization resource failure by message, error text and relative path.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class LocResourceError : IClientBusinessEventReq
    {
        public string Message;
        public string Error;
        public string RelativePath;

        /// <summary>
        /// Computed getter, so EventType is always LocResourceError and deserialization cannot
        /// change it.
        /// </summary>
        public ClientBusinessEventType EventType { get { return ClientBusinessEventType.LocResourceError; } }
        public DateTime EventTime { get; set; }
    }
}
