/*
 * Records removing a friend, using the same player and target ids as the add and block events.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class SocialRemoveFriend : IClientBusinessEventReq
    {
        public string PlayerSocialId;
        public string TargetPlayerId;
        public string TargetPlayerSocialId;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.SocialRemoveFriend;
        public DateTime EventTime { get; set; }
    }
}
