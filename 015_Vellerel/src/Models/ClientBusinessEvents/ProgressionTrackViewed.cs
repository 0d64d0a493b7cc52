/*
 * Carries the same fields as the reward-page view event, tagged ProgressionTrackViewed, with the
 * duration as a TimeSpan.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class ProgressionTrackViewed : IClientBusinessEventReq
    {
        public string FromSceneName;
        public string TrackName;
        public TimeSpan Duration;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.ProgressionTrackViewed;
        public DateTime EventTime { get; set; }
    }
}
