/*
 * Wraps display names and e-mail addresses in small types that travel in JSON as bare strings. An
 * attribute on each class points to one shared converter, which reads and writes both types.
 */
using System;
using Newtonsoft.Json;

namespace CalriRix.Accounts.Models
{
    /// <summary>
    /// A player's public name; on the wire it is a plain JSON string.
    /// </summary>
    [Serializable]
    [JsonConverter(typeof(StringValueJsonConverter))]
    public class DisplayName
    {
        public string Value { get; }

        public DisplayName() : this(string.Empty) { }

        public DisplayName(string value)
        {
            // A null input is stored as an empty string, so Value and ToString never return null
            // for a constructed instance.
            Value = value ?? string.Empty;
        }

        public override string ToString() => Value;
    }

    /// <summary>
    /// An e-mail address; on the wire it is a plain JSON string.
    /// </summary>
    [Serializable]
    [JsonConverter(typeof(StringValueJsonConverter))]
    public class Email
    {
        public string Value { get; }

        public Email() : this(string.Empty) { }

        public Email(string value)
        {
            Value = value ?? string.Empty;
        }

        public override string ToString() => Value;
    }

    internal class StringValueJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(DisplayName) || objectType == typeof(Email);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null yields a null object, not an instance with an empty Value.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var value = Convert.ToString(reader.Value);
            // Any other token is turned into text, so a JSON number 42 becomes a value of "42".
            // Every type other than Email gets a DisplayName.
            return objectType == typeof(Email) ? new Email(value) : new DisplayName(value);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value?.ToString());
        }
    }
}
