/*
 * Reads only the "type" field of a JSON message. The parameterless form gives an empty string.
 */
using Newtonsoft.Json;

namespace CalriRix.Social.Models
{
    internal class MessageType
    {
        [JsonProperty(PropertyName = "type")]
        public string Type { get; }

        public MessageType() : this(string.Empty) { }

        [JsonConstructor]
        public MessageType(string type)
        {
            Type = type;
        }
    }
}
