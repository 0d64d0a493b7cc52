/*
 * Records a social mode change with old and new status, scene and a Validity value, all kept as
 * plain strings.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class SocialChangeSocialMode : IClientBusinessEventReq
    {
        public string PlayerSocialId;
        public string NewStatus;
        public string OldStatus;
        public string SceneId;
        public string Validity;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.SocialChangeSocialMode;
        public DateTime EventTime { get; set; }
    }
}
