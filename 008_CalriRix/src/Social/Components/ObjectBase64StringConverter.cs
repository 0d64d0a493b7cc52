using Newtonsoft.Json;
using System;

namespace CalriRix.Social.Components
{
    internal class ObjectBase64StringConverter : JsonConverter
    {
        private struct Payload
        {
            public string TypeName { get; set; }
            public string JsonData { get; set; }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null) return;

            var typeName = value.GetType().AssemblyQualifiedName;                  // string
            var jsonData = JsonConvert.SerializeObject(value);                     // string

            var y = Base64EncodeObject(new Payload { TypeName = typeName,          // string
                                                     JsonData = jsonData});

            writer.WriteValue(y);                                                  // base64 string
        }

        public override object ReadJson(
            JsonReader reader,
            Type objectType,
            object existingValue,
            JsonSerializer serializer)
        {
            if (reader.Value is not string s || string.IsNullOrEmpty(s))
                return null;

            Payload payload = DecodeObjectFromBase64StringAsPayload(s);

            Type type = Type.GetType(payload.TypeName);
            
            return JsonConvert.DeserializeObject(payload.JsonData, type);
        }

        private Payload DecodeObjectFromBase64StringAsPayload(string s) =>
            System.Text.Json.JsonSerializer.Deserialize<Payload>(Convert.FromBase64String(s));

        private string Base64EncodeObject(Payload payload) =>
            Convert.ToBase64String(System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(payload));

        public override bool CanConvert(Type objectType) => objectType == typeof(object);
    }
}
