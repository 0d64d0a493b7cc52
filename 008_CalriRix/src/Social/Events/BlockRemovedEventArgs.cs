/*
 * Carries only the id of the block that was removed, not the full entry.
 */
using System;

namespace CalriRix.Social.Events
{
    public class BlockRemovedEventArgs : EventArgs
    {
        public string BlockId { get; }

        public BlockRemovedEventArgs(string blockId)
        {
            BlockId = blockId;
        }
    }
}
