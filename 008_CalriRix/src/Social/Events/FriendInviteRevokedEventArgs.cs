/*
 * Carries the FriendRequestReference naming the invite that was revoked, so handlers can match it
 * by its InviteId.
 */
using CalriRix.Social.Models.Requests.Invites;

namespace CalriRix.Social.Events
{
    public class FriendInviteRevokedEventArgs
    {
        public FriendRequestReference FriendRequestReference { get; }

        public FriendInviteRevokedEventArgs(FriendRequestReference friendRequestReference)
        {
            FriendRequestReference = friendRequestReference;
        }
    }
}
