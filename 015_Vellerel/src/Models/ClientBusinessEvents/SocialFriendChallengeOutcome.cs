/*
 * Records a friend challenge outcome with challengee and challenger player ids, the challengee's
 * Frontdoor session id, and the outcome as a string.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class SocialFriendChallengeOutcome : IClientBusinessEventReq
    {
        public string ChallengeePlayerId;
        public string ChallengeeFrontdoorSessionId;
        public string ChallengerPlayerId;
        public string ChallengeOutcome;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.SocialFriendChallengeOutcome;
        public DateTime EventTime { get; set; }
    }
}
