/*
 * Carries the FriendRequestReference naming the invite that was removed, so handlers can match it
 * by its InviteId.
 */
using CalriRix.Social.Models.Requests.Invites;

namespace CalriRix.Social.Events
{
    public class FriendInviteRemovedEventArgs
    {
        public FriendRequestReference FriendRequestReference { get; }

        public FriendInviteRemovedEventArgs(FriendRequestReference friendRequestReference)
        {
            FriendRequestReference = friendRequestReference;
        }
    }
}
