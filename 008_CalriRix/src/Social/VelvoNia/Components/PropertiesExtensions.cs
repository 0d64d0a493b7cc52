/*
 * Converts a UserProperty into an MQTTnet MqttUserProperty with the same name and value. The in
 * modifier passes the struct by reference without copying it.
 */
using MQTTnet.Packets;

namespace CalriRix.Social.VelvoNia.Components
{
    internal static class PropertiesExtensions {
        internal static MqttUserProperty ToMqttUserProperty(this in UserProperty userProperty)
        {
            return new MqttUserProperty(userProperty.Name, userProperty.Value);
        }
    }
}
