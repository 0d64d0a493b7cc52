/*
 * Records navigation to a named public event and the navigation method, under the fixed
 * HomeEventNavigation type.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class HomeEventNavigation : IClientBusinessEventReq
    {
        public string PublicEventName;
        public string NavMethod;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.HomeEventNavigation;
        public DateTime EventTime { get; set; }
    }
}
