/*
 * Internal kinds of social topic: chat or presence.
 */
using CalriRix.Social.VelvoNia.Components;

namespace CalriRix.Social.Components
{
    internal enum TopicType
    {
        Chat,
        Presence
    }
}
