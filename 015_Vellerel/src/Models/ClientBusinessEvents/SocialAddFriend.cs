/*
 * Records a friend add from the player's social id to a target's player id and social id.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class SocialAddFriend : IClientBusinessEventReq
    {
        public string PlayerSocialId;
        public string TargetPlayerId;
        public string TargetPlayerSocialId;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.SocialAddFriend;
        public DateTime EventTime { get; set; }
    }
}
