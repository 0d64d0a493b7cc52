/*
 * Request body for a direct chat message, with JSON names senderAccountId and directMessage.
 */
using Newtonsoft.Json;

namespace CalriRix.Social.Models.Requests
{
    public class ChatDirectMessageRequest
    {
        [JsonProperty(PropertyName = "senderAccountId")]
        public string SenderAccountId { get; } = string.Empty;

        [JsonProperty(PropertyName = "directMessage")]
        public string DirectMessage { get; } = string.Empty;

        /// <summary>
        /// Newtonsoft builds the object through this constructor, matching parameter names to the
        /// JSON property names, because the properties have no setters.
        /// </summary>
        [JsonConstructor]
        public ChatDirectMessageRequest(string senderAccountId, string directMessage)
        {
            SenderAccountId = senderAccountId;
            DirectMessage = directMessage;
        }
    }
}
