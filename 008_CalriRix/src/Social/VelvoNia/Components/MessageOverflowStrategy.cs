/*
 * On queue overflow, drop either the oldest queued message or the new one.
 */
namespace CalriRix.Social.VelvoNia.Components
{
    public enum MessageOverflowStrategy
    {
        DropOldestQueuedMessage,
        DropNewMessage
    }
}
