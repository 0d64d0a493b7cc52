/*
 * Records that the chat window was opened, carrying only the scene id.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class SocialChatWindowOpened : IClientBusinessEventReq
    {
        public string SceneId;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.SocialChatWindowOpened;
        public DateTime EventTime { get; set; }
    }
}
