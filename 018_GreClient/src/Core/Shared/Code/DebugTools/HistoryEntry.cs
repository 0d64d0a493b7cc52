using System;
using System.Collections.Generic;

namespace Core.Shared.Code.DebugTools
{
    /// <summary>
    /// Stores out a packet send for the PacketHistory.
    /// </summary>
    public class HistoryEntry
    {
        /// <summary>
        /// Incoming and Outgoing are network traffic. State is for local snapshots and exceptions
        /// raised while recording.
        /// </summary>
        public enum MessageDirection
        {
            Incoming = 0,
            Outgoing,
            State
        }

        public enum MessageFormat
        {
            Text = 0,
            Binary
        }

        /// <summary>
        /// Invalid is the default value and is not used by the recorders.
        /// </summary>
        public enum MessageTag
        {
            Invalid = 0,
            HistoryException,
            Error,
            Gre,
        }

        /// <summary>
        /// Message Sent to Arena
        /// </summary>
        public DateTime TimeReceived;

        /// <summary>
        /// Time Sent from Arena
        /// </summary>
        public DateTime TimeSent;

        public MessageFormat Format;

        public MessageDirection Direction;

        /// <summary>
        /// Protocol header and body name string. Used for display of time.
        /// </summary>
        public string Name;

        /// <summary>
        /// The full packet data. Used for display inside window.
        /// </summary>
        public string FullText;
        
        /// <summary>
        /// Size of Message Payload in Bytes
        /// </summary>
        public int MessageSize;

        /// <summary>
        /// Zero means no id. Negative values mark GRE messages.
        /// </summary>
        public int MessageId;
        
        /// <summary>
        /// Starts empty, but the recorders may replace it, with null in one case.
        /// </summary>
        public List<MessageTag> Tags = new List<MessageTag>();

    }
}
