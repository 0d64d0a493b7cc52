/*
 * Reads a FriendRequestReference from a bare string or from an object with an inviteId property,
 * and always writes it as {"inviteId": ...}.
 */
using Newtonsoft.Json;

namespace CalriRix.Social.Models.Requests.Invites
{
    public class FriendRequestReferenceJsonConverter : JsonConverter
    {
        /// <summary>
        /// Only consulted when the converter is in a serializer's converter list; the attribute on
        /// FriendRequestReference applies it without this check.
        /// </summary>
        public override bool CanConvert(System.Type objectType) => (objectType == typeof(string));

        public override object? ReadJson(
            JsonReader reader,
            System.Type objectType,
            object? existingValue,
            JsonSerializer serializer)
        {
            // A bare string token such as "abc" becomes a reference with InviteId "abc".
            if (reader.Value is string stringValue)
                return new FriendRequestReference(stringValue);

            if (reader is not null && reader.TokenType == JsonToken.StartObject)
            {
                string? inviteId = default;
                int startDepth = reader.Depth;

                // Walks every token up to the object's closing brace, so the reader ends on
                // EndObject as Newtonsoft expects after a converter call.
                while (reader.Read() && reader.Depth > startDepth)
                {
                    // Only direct properties count, matched case-insensitively: {"InviteID":"x"}
                    // gives "x", while an inviteId inside a nested object is skipped. If the name
                    // appears twice, the last value wins.
                    if (reader.TokenType == JsonToken.PropertyName && reader.Depth == startDepth + 1)
                        if (reader.Value?.ToString().ToLower().Equals("inviteid") ?? false)
                        {
                            reader.Read();
                            inviteId = reader.Value?.ToString();
                        }
                }

                if (inviteId is not null)
                    return new FriendRequestReference(inviteId);
            }

            // A JSON null, a number or an object without inviteId gives an empty reference, not
            // null.
            return new FriendRequestReference();
        }

        public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
        {
            // A null reference is written as JSON null.
            if (value is null)
            {
                writer.WriteValue((string?)null);
                return;
            }

            // For example, a reference with InviteId "x1" is written as {"inviteId":"x1"}.
            writer.WriteStartObject();
            writer.WritePropertyName("inviteId");
            writer.WriteValue(value.ToString());
            writer.WriteEndObject();
        }
    }
}
