/*
 * Carries the BlockedUser entry for a block that was just added.
 */
using CalriRix.Social.Models;
using System;

namespace CalriRix.Social.Events
{
    public class BlockAddedEventArgs : EventArgs
    {
        public BlockedUser BlockedUser { get; }

        public BlockAddedEventArgs(BlockedUser blockedUser)
        {
            BlockedUser = blockedUser;
        }
    }
}
