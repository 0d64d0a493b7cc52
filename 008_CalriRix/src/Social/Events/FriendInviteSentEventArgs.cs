/*
 * Carries the OutgoingFriendInvite that was sent, as handed to the constructor.
 */
using CalriRix.Social.Models;

namespace CalriRix.Social.Events
{
    public class FriendInviteSentEventArgs
    {
        public OutgoingFriendInvite OutgoingFriendInvite { get; }

        public FriendInviteSentEventArgs(OutgoingFriendInvite outgoingFriendInvite)
        {
            OutgoingFriendInvite = outgoingFriendInvite;
        }
    }
}
