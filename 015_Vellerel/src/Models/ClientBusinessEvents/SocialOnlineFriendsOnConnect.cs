/*
 * Records, on connect, how many players on the friends list were online out of the total, under
 * the player's social id.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class SocialOnlineFriendsOnConnect : IClientBusinessEventReq
    {
        public string PlayerSocialId;
        public int PlayersOnFriendsListOnline;
        public int PlayersOnFriendsListTotal;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.SocialOnlineFriendsOnConnect;
        public DateTime EventTime { get; set; }
    }
}
