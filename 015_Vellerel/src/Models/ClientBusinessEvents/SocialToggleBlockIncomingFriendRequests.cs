/*
 * Records toggling the block on incoming friend requests, with BlockFriends holding the toggled
 * value.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class SocialToggleBlockIncomingFriendRequests : IClientBusinessEventReq
    {
        public string PlayerSocialId;
        public bool BlockFriends;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.SocialToggleBlockIncomingFriendRequests;
        public DateTime EventTime { get; set; }
    }
}
