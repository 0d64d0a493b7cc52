/*
 * Carries a FriendWithPresence holding the friend's updated presence.
 */
using CalriRix.Social.Models;

namespace CalriRix.Social.Events
{
    public class PresenceUpdateReceivedEventArgs
    {
        public FriendWithPresence FriendWithPresence { get; }

        public PresenceUpdateReceivedEventArgs(FriendWithPresence friendWithPresence)
        {
            FriendWithPresence = friendWithPresence;
        }
    }
}
