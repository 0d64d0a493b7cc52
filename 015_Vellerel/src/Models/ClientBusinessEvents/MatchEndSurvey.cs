/*
 * Carries end-of-match survey feedback for a match and event id, plus an Elapsed value.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class MatchEndSurvey : IClientBusinessEventReq
    {
        public string MatchFeedback;
        public string MatchId;
        public string EventId;
        /// <summary>
        /// A bare double whose unit the type does not fix, unlike the TimeSpan durations on other
        /// events.
        /// </summary>
        public double Elapsed;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.MatchEndSurvey;
        public DateTime EventTime { get; set; }
    }
}
