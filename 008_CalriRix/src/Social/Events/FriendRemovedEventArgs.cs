/*
 * Carries the account id of the friend who was removed, as a plain string.
 */
namespace CalriRix.Social.Events
{
    public class FriendRemovedEventArgs
    {
        public string RemovedFriendAccountId { get; }

        public FriendRemovedEventArgs(string removedFriendAccountId)
        {
            RemovedFriendAccountId = removedFriendAccountId;
        }
    }
}
