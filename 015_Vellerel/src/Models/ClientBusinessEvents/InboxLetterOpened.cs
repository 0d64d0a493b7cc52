/*
 * Records an opened inbox letter by its Guid and ELetterType; EventType stays InboxLetterOpened.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class InboxLetterOpened : IClientBusinessEventReq
    {
        public Guid messageId;
        public ELetterType letterType;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.InboxLetterOpened;
        public DateTime EventTime { get; set; }
    }
}
