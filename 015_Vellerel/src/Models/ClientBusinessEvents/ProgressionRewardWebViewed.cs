/*
 * Records a view of a progression reward page: the scene it came from, the track name, and the
 * view duration as a TimeSpan.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class ProgressionRewardWebViewed : IClientBusinessEventReq
    {
        public string FromSceneName;
        public string TrackName;
        public TimeSpan Duration;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.ProgressionRewardWebViewed;
        public DateTime EventTime { get; set; }
    }
}
