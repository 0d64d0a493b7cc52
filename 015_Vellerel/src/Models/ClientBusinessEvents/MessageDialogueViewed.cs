/*
 * Records a message dialog being viewed: its title, message, the current scene, and how long it
 * stayed, as a TimeSpan.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class MessageDialogueViewed : IClientBusinessEventReq
    {
        public string Title;
        public string CurrentSceneName;
        public TimeSpan Duration;
        public string Message;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.MessageDialogueViewed;
        public DateTime EventTime { get; set; }
    }
}
