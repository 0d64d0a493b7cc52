/*
 * Mirrors the received-message event for sent messages, naming the recipient's player and social
 * ids instead of the sender's; no message text is carried.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class SocialDirectMessageSent : IClientBusinessEventReq
    {
        public string PlayerSocialId;
        public string SceneId;
        public string ConversationId;
        public string RelationshipId;
        public string RecipientPlayerId;
        public string RecipientSocialId;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.SocialDirectMessageSent;
        public DateTime EventTime { get; set; }
    }
}
