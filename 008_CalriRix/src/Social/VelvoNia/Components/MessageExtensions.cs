/*
 * Converts a Message into an MQTTnet managed-client message. The topic, payload, content type,
 * mapped quality of service, response topic and retain flag go into an application message
 * builder, and the result is wrapped with LocalId as the managed message ID.
 */
using MQTTnet;
using MQTTnet.Extensions.ManagedClient;

namespace CalriRix.Social.VelvoNia.Components
{
    internal static class MessageExtensions
    {
        internal static ManagedMqttApplicationMessage ToMqttMessage(this in Message message)
        {
            var applicationMessageBuilder = new MqttApplicationMessageBuilder()
                .WithTopic(message.Topic)
                .WithPayload(message.Payload)
                .WithContentType(message.ContentType)
                .WithQualityOfServiceLevel(message.QualityOfService.ToMqttQualityOfServiceLevel())
                .WithResponseTopic(message.ResponseTopic)
                .WithRetainFlag(message.IsRetainedMessage);
            // A null map adds no user properties. Each pair becomes one MQTT user property.
            if (message.UserProperties != null)
            {
                foreach (var pair in message.UserProperties)
                {
                    applicationMessageBuilder.WithUserProperty(pair.Key, pair.Value);
                }
            }
            return new ManagedMqttApplicationMessageBuilder()
                .WithId(message.LocalId)
                .WithApplicationMessage(applicationMessageBuilder.Build())
                .Build();
        }
    }
}
