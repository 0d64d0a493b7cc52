/*
 * Carries the IncomingFriendInvite that was received, as handed to the constructor.
 */
using CalriRix.Social.Models;

namespace CalriRix.Social.Events
{
    public class IncomingFriendInviteReceivedEventArgs
    {
        public IncomingFriendInvite IncomingFriendInvite { get; }

        public IncomingFriendInviteReceivedEventArgs(IncomingFriendInvite incomingFriendInvite)
        {
            IncomingFriendInvite = incomingFriendInvite;
        }
    }
}
