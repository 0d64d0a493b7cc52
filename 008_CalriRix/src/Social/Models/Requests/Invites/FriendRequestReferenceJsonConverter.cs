using Newtonsoft.Json;

namespace CalriRix.Social.Models.Requests.Invites
{
    public class FriendRequestReferenceJsonConverter : JsonConverter
    {
        public override bool CanConvert(System.Type objectType) => (objectType == typeof(string));

        public override object? ReadJson(
            JsonReader reader,
            System.Type objectType,
            object? existingValue,
            JsonSerializer serializer)
        {
            if (reader.Value is string stringValue)
                return new FriendRequestReference(stringValue);

            if (reader is not null)
            {
                string? inviteId = default;

                while (reader.Read())
                {
                    if (reader.Path?.ToString().ToLower().Equals("inviteid") ?? false)
                        if (reader.Value?.ToString().ToLower().Equals("inviteid") == false)
                            inviteId = reader.Value?.ToString();
                }

                if (inviteId is not null)
                    return new FriendRequestReference(inviteId);
            }

            return new FriendRequestReference();
        }

        public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
        {
            if (value is null)
            {
                writer.WriteValue((string?)null);
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName("inviteId");
            writer.WriteValue(value.ToString());
            writer.WriteEndObject();
        }
    }
}
