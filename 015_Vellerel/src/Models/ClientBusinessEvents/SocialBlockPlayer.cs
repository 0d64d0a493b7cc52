/*
 * Records a block from the player's social id against a target, using the same three ids as the
 * add and remove events.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class SocialBlockPlayer : IClientBusinessEventReq
    {
        public string PlayerSocialId;
        public string TargetPlayerId;
        public string TargetPlayerSocialId;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.SocialBlockPlayer;
        public DateTime EventTime { get; set; }
    }
}
