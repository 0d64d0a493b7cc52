/*
 * Converts MQTTnet client types into the VelvoNia Message model. The conversion maps the payload
 * to a string, the MQTT quality-of-service level to the VelvoNia enum, and the user property list
 * to a name-to-value dictionary. The extensions live in MQTTnet namespaces, so they become
 * available wherever those namespaces are already imported.
 */
using MQTTnet;
using MQTTnet.Protocol;
using MQTTnet.Client;
using CalriRix.Social.VelvoNia.Components;
using MQTTnet.Packets;
using System.Collections.Generic;
using MQTTnet.Extensions.ManagedClient;
using System.ComponentModel;

namespace MQTTnet.Packets
{
    internal static class MqttUserPropertyExtensions
    {
        /// <summary>
        /// An empty list gives an empty dictionary. The caller's null-conditional call yields null
        /// only when the list itself is null.
        /// </summary>
        internal static Dictionary<string, string>? ToVelvoNiaUserProperties(this List<MqttUserProperty> mqttUserProperties)
        {
            var result = new Dictionary<string, string>();

            for (int i = 0; i < mqttUserProperties.Count; i++)
            {
                var mqttProperty = mqttUserProperties[i];
                // A repeated property name makes Dictionary.Add throw ArgumentException.
                result.Add(mqttProperty.Name, mqttProperty.Value);
            }

            return result;
        }
    }
}

namespace MQTTnet.Client
{
    internal static class ManagedMqttApplicationMessageExtensions
    {
        internal static Message ToVelvoNiaMessage(this ManagedMqttApplicationMessage message)
        {
            // A null result from the payload conversion becomes an empty string, so the Message
            // always gets a non-null payload.
            var payload = message.ApplicationMessage.ConvertPayloadToString() ?? string.Empty;
            // Arguments are positional and must follow Message's constructor order: id, topic,
            // payload, content type, QoS, response topic, retain, user properties.
            return new Message(
                message.Id,
                message.ApplicationMessage.Topic,
                payload,
                message.ApplicationMessage.ContentType,
                message.ApplicationMessage.QualityOfServiceLevel.ToVelvoNiaQualityOfService(),
                message.ApplicationMessage.ResponseTopic,
                message.ApplicationMessage.Retain,
                message.ApplicationMessage.UserProperties?.ToVelvoNiaUserProperties());
        }
    }

    internal static class MqttQualityOfServiceLevelExtensions
    {
        internal static QualityOfService ToVelvoNiaQualityOfService(this MqttQualityOfServiceLevel qos)
        {

            switch (qos)
            {
                case MqttQualityOfServiceLevel.AtMostOnce:
                    return QualityOfService.AtMostOnce;
                case MqttQualityOfServiceLevel.AtLeastOnce:
                    return QualityOfService.AtLeastOnce;
                case MqttQualityOfServiceLevel.ExactlyOnce:
                    return QualityOfService.ExactlyOnce;
                default:
                    // Any value outside the three MQTT levels throws, naming the argument and its
                    // numeric value.
                    throw new InvalidEnumArgumentException(nameof(qos), (int)qos, typeof(MqttQualityOfServiceLevel));
            }
        }
    }
}
