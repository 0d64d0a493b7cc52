/*
 * Carries a single Experience string as a player experience survey event.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class PlayerExperienceSurvey : IClientBusinessEventReq
    {
        public string Experience;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.PlayerExperienceSurvey;
        public DateTime EventTime { get; set; }
    }
}
