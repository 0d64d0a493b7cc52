/*
 * Records a default vanity change: the vanity type, the new and previous names, and the selection
 * method.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class SetDefaultVanity : IClientBusinessEventReq
    {
        public string VanityType;
        public string VanityName;
        public string PrevVanityName;
        public string SelectionMethod;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.SetDefaultVanity;
        public DateTime EventTime { get; set; }
    }
}
