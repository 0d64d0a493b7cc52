/*
 * An immutable value describing a message to publish: topic, payload, content type, quality of
 * service, response topic, retain flag and optional user properties, plus a local Guid that
 * identifies it. Each constructor that takes no Guid creates a new one. MessageExtensions turns
 * the struct into an MQTTnet managed message and uses that Guid as its ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalriRix.Social.VelvoNia.Components
{
    public readonly struct Message
    {
        public Guid LocalId { get; }
        public string Topic { get; }
        public string Payload { get; }
        public string ContentType { get; }
        public QualityOfService QualityOfService { get; }
        public string ResponseTopic { get; }
        public bool IsRetainedMessage { get; }
        /// <summary>
        /// The dictionary is held as passed in, so the struct being readonly does not stop its
        /// contents from changing. Null means no properties.
        /// </summary>
        public Dictionary<string, string> UserProperties { get; }


        /// <summary>
        /// An explicit parameterless struct constructor, so new Message() gets a fresh LocalId.
        /// default(Message) skips this constructor and has Guid.Empty and null strings.
        /// </summary>
        public Message()
        : this(Guid.NewGuid(), "", "", "",
            QualityOfService.AtMostOnce, "", false, null)
        { }

        public Message(
            string topic = "",
            string payload = "",
            string contentType = "",
            QualityOfService qos = QualityOfService.AtMostOnce,
            string responseTopic = "",
            bool isRetainedMessage = false,
            Dictionary<string, string> userProperties = null)
        : this(
            Guid.NewGuid(),
            topic,
            payload,
            contentType,
            qos,
            responseTopic,
            isRetainedMessage,
            userProperties
            )
        { /* no-op */ }

        public Message(
            Guid localId,
            string topic = "",
            string payload = "",
            string contentType = "",
            QualityOfService qos = QualityOfService.AtMostOnce,
            string responseTopic = "",
            bool isRetainedMessage = false,
            Dictionary<string, string> userProperties = null)
        {
            LocalId = localId;
            Topic = topic;
            Payload = payload;
            ContentType = contentType;
            QualityOfService = qos;
            ResponseTopic = responseTopic;
            IsRetainedMessage = isRetainedMessage;
            UserProperties = userProperties;
        }

        public override string ToString()
        {
            // Null and empty maps both print as Empty. Otherwise pairs are joined by a comma and
            // newline, so {a=1, b=2} prints "a : 1," then "b : 2" on the next line.
            var properties = UserProperties == null || UserProperties.Count == 0 ?
                "Empty" :
                string.Join(", \n", UserProperties.Select(pair => $"{pair.Key} : {pair.Value}"));
            var template =
                "LocalId: {0}\nTopic: {1}\nPayload: {2}\nContentType: {3}\nQualityOfService: {4}" +
                "\nResponseTopic: {5}\nIsRetainedMessage: {6}\nUserProperties: [\n{7}\n]";

            return string.Format(template, LocalId, Topic, Payload, ContentType,
                QualityOfService, ResponseTopic, IsRetainedMessage, properties);
        }
    }
}
