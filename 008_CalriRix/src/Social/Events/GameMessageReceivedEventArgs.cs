/*
 * Carries a received GameMessage to event handlers.
 */
using CalriRix.Social.Models;
using System;

namespace CalriRix.Social.Events
{
    public class GameMessageReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// The null! placeholder only quiets nullable warnings, because the constructor always
        /// assigns the property.
        /// </summary>
        public GameMessage GameMessage { get; private set; } = null!;

        public GameMessageReceivedEventArgs(GameMessage gameMessage)
        {
            GameMessage = gameMessage;
        }
    }
}
