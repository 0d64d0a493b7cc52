/*
 * Records a scene change with target and source scene names, initiator, context, and two TimeSpan
 * timings.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class SceneChange : IClientBusinessEventReq
    {
        public string toSceneName;
        public string fromSceneName;
        public string initiator;
        public string context;
        public TimeSpan duration;
        /// <summary>
        /// Typed as TimeSpan, so the value carries its own unit rather than a bare count of
        /// seconds.
        /// </summary>
        public TimeSpan transitionTimeSeconds;
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.SceneChange;
        public DateTime EventTime { get; set; }
    }
}
