/*
 * Records that the friends list was opened, with the player's social id and scene.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class SocialFriendsListOpened : IClientBusinessEventReq
    {
        public string PlayerSocialId;
        public string SceneId;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.SocialFriendsListOpened;
        public DateTime EventTime { get; set; }
    }
}
