/*
 * Shared shape of a client business event request: an event type that can only be read, and a
 * timestamp that can be set.
 */
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Models.ClientBusinessEvents
{
    public interface IClientBusinessEventReq
    {
        ClientBusinessEventType EventType { get; }
        DateTime EventTime { get; set; }
    }
}
