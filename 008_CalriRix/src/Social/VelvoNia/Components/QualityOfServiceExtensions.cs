/*
 * Maps each QualityOfService value to the MQTTnet level of the same name: at most once, at least
 * once or exactly once.
 */
using System.ComponentModel;
using MQTTnet.Protocol;

namespace CalriRix.Social.VelvoNia.Components
{
    internal static class QualityOfServiceExtensions
    {
        internal static MqttQualityOfServiceLevel ToMqttQualityOfServiceLevel(
            this QualityOfService qos)
        {
            switch (qos)
            {
                case QualityOfService.AtMostOnce:
                    return MqttQualityOfServiceLevel.AtMostOnce;
                case QualityOfService.AtLeastOnce:
                    return MqttQualityOfServiceLevel.AtLeastOnce;
                case QualityOfService.ExactlyOnce:
                    return MqttQualityOfServiceLevel.ExactlyOnce;
                // Any value outside the three, such as an integer cast to the enum, raises
                // InvalidEnumArgumentException with the raw number.
                default:
                    throw new InvalidEnumArgumentException(nameof(qos), (int)qos, typeof(QualityOfService));
            }
        }
    }
}
