/*
 * Builds a DTO_CosmeticPetEntry from a JSON object and refuses to write one. ReadJson is entered
 * on the object's first token and resets the five fields it handles. It then walks property names
 * until EndObject, fetching each value with the reader's typed ReadAs calls. String values pass
 * through the StringCache given at construction. Names without a branch are logged as critical
 * through the ILogger and their values skipped, so extra fields do not abort the read.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Client.Logging;
using SelbeRel.Enums.Cosmetic;
using Vellerel.Models;
using Vellerel.Mtga.Utils;
using AcquisitionFlags = Vellerel.Models.AcquisitionFlags;
using CosmeticType = Vellerel.Models.CosmeticType;

namespace Vellerel.Unification.Models.JsonConverters
{
    public class DTO_CosmeticPetEntryJsonConverter : JsonConverter<DTO_CosmeticPetEntry>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        /// <summary>
        /// A null logger becomes a NullLogger and a null cache becomes a fresh StringCache, so
        /// ReadJson never checks either field for null.
        /// </summary>
        public DTO_CosmeticPetEntryJsonConverter(ILogger logger, StringCache stringCache)
        {
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }

        /// <summary>
        /// Returning false keeps Json.NET from calling WriteJson, so serializing this type uses the
        /// serializer's ordinary handling instead.
        /// </summary>
        public override bool CanWrite
        {
            get { return false; }
        }

        public override void WriteJson(JsonWriter writer, DTO_CosmeticPetEntry value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override DTO_CosmeticPetEntry ReadJson(JsonReader reader, Type objectType, DTO_CosmeticPetEntry existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            // When populating, Json.NET can hand in an earlier instance; it is reused, and the
            // resets below keep values from a previous read from surviving when this JSON omits
            // them.
            if (existingValue == null)
            {
                existingValue = new DTO_CosmeticPetEntry();
            }
            existingValue.Type = default;
            existingValue.Id = null;
            existingValue.Name = null;
            existingValue.Variant = null;
            existingValue.AcquisitionFlags = default(AcquisitionFlags);
            // Each pass lands on a property name token. The loop also stops if input ends before
            // EndObject, returning the partly filled entry. Names match case-sensitively, and a
            // repeated name overwrites the earlier value.
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                string propertyName = (string)reader.Value;
                if (propertyName != null)
                {
                    if (propertyName == "Type")
                    {
                        // ReadAsString moves to the value; Enum.Parse ignores case but throws on a
                        // null value or a name not defined in CosmeticType.
                        existingValue.Type = (CosmeticType)Enum.Parse(typeof(CosmeticType), reader.ReadAsString(), true);
                        continue;
                    }
                    if (propertyName == "Id")
                    {
                        existingValue.Id = _stringCache.Get(reader.ReadAsString());
                        continue;
                    }
                    if (propertyName == "Name")
                    {
                        existingValue.Name = _stringCache.Get(reader.ReadAsString());
                        continue;
                    }
                    if (propertyName == "Variant")
                    {
                        existingValue.Variant = _stringCache.Get(reader.ReadAsString());
                        continue;
                    }
                    if (propertyName == "AcquisitionFlags")
                    {
                        // Enum.Parse ORs comma-separated names, so a value listing two members
                        // yields both members' bits set.
                        existingValue.AcquisitionFlags = (AcquisitionFlags)Enum.Parse(typeof(AcquisitionFlags), reader.ReadAsString(), true);
                        continue;
                    }
                }
                // Property names with no branch are logged and their values skipped. They leave the
                // entry's fields as they are.
                _logger.Critical(GetType().Name + " parsing error, unhandled property: " + propertyName, null);
                reader.Skip();
            }
            return existingValue;
        }
    }
}
