/*
 * Records switching store tabs, with the new and previous tab and the scene the switch came from.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class StoreTabChange : IClientBusinessEventReq
    {
        public string ToTab;
        public string FromTab;
        public string FromScene;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.StoreTabChange;
        public DateTime EventTime { get; set; }
    }
}
