/*
 * Turns a JSON object into a DTO_CosmeticTitleEntry; writing is not supported. ReadJson resets the
 * entry's id, type and acquisition flags, then loops over property names until the closing brace.
 * Each name is dispatched to the field it fills: enums through case-insensitive Enum.Parse,
 * strings through the StringCache. Unrecognised names are reported at critical level and skipped,
 * so parsing continues past them.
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
    public class DTO_CosmeticTitleEntryJsonConverter : JsonConverter<DTO_CosmeticTitleEntry>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        /// <summary>
        /// Substituting a NullLogger and a new StringCache for null arguments lets later code call
        /// both without checks.
        /// </summary>
        public DTO_CosmeticTitleEntryJsonConverter(ILogger logger, StringCache stringCache)
        {
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        /// <summary>
        /// Only reached if called directly, since CanWrite is false and Json.NET then never routes
        /// writes here.
        /// </summary>
        public override void WriteJson(JsonWriter writer, DTO_CosmeticTitleEntry value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override DTO_CosmeticTitleEntry ReadJson(JsonReader reader, Type objectType, DTO_CosmeticTitleEntry existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            // A supplied instance is filled in place, so the caller's object and the return value
            // are the same reference.
            if (existingValue == null)
            {
                existingValue = new DTO_CosmeticTitleEntry();
            }
            existingValue.Id = null;
            existingValue.Type = default;
            existingValue.AcquisitionFlags = default(AcquisitionFlags);
            // Property order in the JSON does not matter, since each name is matched on its own.
            // Matching is case-sensitive, so "id" falls through to the unhandled path.
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                string propertyName = (string)reader.Value;
                if (propertyName != null)
                {
                    if (propertyName == "Id")
                    {
                        existingValue.Id = _stringCache.Get(reader.ReadAsString());
                        continue;
                    }
                    if (propertyName == "Type")
                    {
                        // Throws if the value is null or names no CosmeticType member; letter case
                        // is ignored.
                        existingValue.Type = (CosmeticType)Enum.Parse(typeof(CosmeticType), reader.ReadAsString(), true);
                        continue;
                    }
                    if (propertyName == "AcquisitionFlags")
                    {
                        existingValue.AcquisitionFlags = (AcquisitionFlags)Enum.Parse(typeof(AcquisitionFlags), reader.ReadAsString(), true);
                        continue;
                    }
                    // ReadAsString returns null for a JSON null, and that result is passed to the
                    // cache as is.
                    if (propertyName == "InternalName")
                    {
                        existingValue.InternalName = _stringCache.Get(reader.ReadAsString());
                        continue;
                    }
                    if (propertyName == "LocKey")
                    {
                        existingValue.LocKey = _stringCache.Get(reader.ReadAsString());
                        continue;
                    }
                }
                // Skip on a property name token reads past that property's whole value, including
                // nested objects or arrays, so the next Read lands on the following name.
                _logger.Critical(GetType().Name + " parsing error, unhandled property: " + propertyName, null);
                reader.Skip();
            }
            return existingValue;
        }
    }
}
