/*
 * Carries the Friend object for a friendship that was just added.
 */
using CalriRix.Social.Models;

namespace CalriRix.Social.Events
{
    public class FriendAddedEventArgs
    {
        public Friend Friend { get; }

        public FriendAddedEventArgs(Friend friend)
        {
            Friend = friend;
        }
    }
}
