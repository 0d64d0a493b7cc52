/*
 * Maps MessageOverflowStrategy values onto MQTTnet's MqttPendingMessagesOverflowStrategy values of
 * the same name.
 */
using System.ComponentModel;
using MQTTnet.Server;

namespace CalriRix.Social.VelvoNia.Components
{
    internal static class MessageOverflowStrategyExtensions
    {
        internal static MqttPendingMessagesOverflowStrategy ToMqttPendingMessagesOverflowStrategy(
            this MessageOverflowStrategy strategy)
        {
            switch (strategy)
            {
                case MessageOverflowStrategy.DropOldestQueuedMessage:
                    return MqttPendingMessagesOverflowStrategy.DropOldestQueuedMessage;
                case MessageOverflowStrategy.DropNewMessage:
                    return MqttPendingMessagesOverflowStrategy.DropNewMessage;
                // Any other value, such as an integer cast to the enum, raises
                // InvalidEnumArgumentException carrying the argument name and the raw numeric
                // value.
                default:
                    throw new InvalidEnumArgumentException(nameof(strategy), (int)strategy, typeof(MessageOverflowStrategy));
            }
        }
    }
}
