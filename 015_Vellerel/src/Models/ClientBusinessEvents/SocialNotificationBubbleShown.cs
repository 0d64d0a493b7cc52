/*
 * Records a social notification bubble being shown, with the bubble type as a string, the match
 * and scene, and the sender's player and social ids.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class SocialNotificationBubbleShown : IClientBusinessEventReq
    {
        public string PlayerSocialId;
        public string MatchId;
        public string TypeOfBubbleShown;
        public string SceneId;
        public string SenderPlayerId;
        public string SenderPlayerSocialId;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.SocialNotificationBubbleShown;
        public DateTime EventTime { get; set; }
    }
}
