/*
 * Reports a resource error with message, error text and a match id; EventType is computed and
 * always ResourceError.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class ResourceError : IClientBusinessEventReq
    {
        public string Message;
        public string Error;
        public string MatchID;

        public ClientBusinessEventType EventType { get { return ClientBusinessEventType.ResourceError; } }
        public DateTime EventTime { get; set; }
    }
}
