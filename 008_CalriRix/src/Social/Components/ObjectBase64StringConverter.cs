/*
 * Packs any object into one base64 string for JSON. The value is serialized with Newtonsoft and
 * paired with its assembly-qualified type name in a Payload. System.Text.Json turns the Payload
 * into UTF-8 bytes, which are then base64-encoded. ReadJson undoes these steps in reverse order
 * and rebuilds the value as its recorded type when IsAllowedPayloadType accepts it.
 */
using Newtonsoft.Json;
using System;
using System.Linq;

namespace CalriRix.Social.Components
{
    internal class ObjectBase64StringConverter : JsonConverter
    {
        /// <summary>
        /// Envelope carried inside the base64 text; its public get/set properties let
        /// System.Text.Json both write and read it.
        /// </summary>
        private struct Payload
        {
            public string TypeName { get; set; }
            public string JsonData { get; set; }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null) return;

            var typeName = value.GetType().AssemblyQualifiedName;                  // string
            // Uses JsonConvert defaults, not the settings of the serializer argument.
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
            // A JSON null, a number or an empty string all read back as null.
            if (reader.Value is not string s || string.IsNullOrEmpty(s))
                return null;

            Payload payload = DecodeObjectFromBase64StringAsPayload(s);

            Type type = Type.GetType(payload.TypeName);
            // A type outside the SDK and the program's own code is not built; its data is read as
            // plain JSON, as for a type name that does not resolve.
            if (type != null && !IsAllowedPayloadType(type))
                type = null;
            
            return JsonConvert.DeserializeObject(payload.JsonData, type);
        }

        /// <summary>
        /// Accepts types from this assembly or from any assembly that references it, primitives
        /// such as int, and string.
        /// </summary>
        private static bool IsAllowedPayloadType(Type type) =>
            type.Assembly == typeof(ObjectBase64StringConverter).Assembly
            || type.Assembly.GetReferencedAssemblies().Any(a => a.Name == typeof(ObjectBase64StringConverter).Assembly.GetName().Name)
            || type.IsPrimitive
            || type == typeof(string);

        private Payload DecodeObjectFromBase64StringAsPayload(string s) =>
            System.Text.Json.JsonSerializer.Deserialize<Payload>(Convert.FromBase64String(s));

        private string Base64EncodeObject(Payload payload) =>
            Convert.ToBase64String(System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(payload));

        public override bool CanConvert(Type objectType) => objectType == typeof(object);
    }
}
