/*
 * Records a received direct message with conversation and relationship ids, the scene, and the
 * sender's player and social ids; no message text is included.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class SocialDirectMessageReceived : IClientBusinessEventReq
    {
        public string PlayerSocialId;
        public string SceneId;
        public string ConversationId;
        public string RelationshipId;
        public string SenderPlayerId;
        public string SenderPlayerSocialId;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.SocialDirectMessageReceived;
        public DateTime EventTime { get; set; }
    }
}
