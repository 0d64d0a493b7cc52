/*
 * Carries a received direct message as event data, and formats its sender, payload and timestamp
 * as three newline-separated lines.
 */
using CalriRix.Social.Models;
using System;

namespace CalriRix.Social.Events
{
    public class DirectMessageReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// The private setter leaves the constructor as the only place this is set.
        /// </summary>
        public DirectMessage Message { get; private set; }

        public DirectMessageReceivedEventArgs(DirectMessage msg) : base()
        {
            Message = msg;
        }

        public override string ToString()
        {
            return $"SenderAccountId: {Message.SenderAccountId}\nMessage: {Message.Payload}\nTimestamp: {Message.Timestamp}";
        }
    }
}
