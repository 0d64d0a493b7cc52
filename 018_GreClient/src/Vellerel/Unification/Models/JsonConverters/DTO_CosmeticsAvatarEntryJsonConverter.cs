/*
 * Deserializes DTO_CosmeticsAvatarEntry from JSON and throws if asked to serialize. ReadJson
 * clears Id, Type and AcquisitionFlags, then steps through the object's property names, filling
 * each recognised one from the value after it. Id goes through the StringCache; the two enums are
 * parsed by name, ignoring case. Anything else is logged and skipped.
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
    public class DTO_CosmeticsAvatarEntryJsonConverter : JsonConverter<DTO_CosmeticsAvatarEntry>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        /// <summary>
        /// Null dependencies are swapped for a NullLogger and a new StringCache; a cache built here
        /// is private to this converter.
        /// </summary>
        public DTO_CosmeticsAvatarEntryJsonConverter(ILogger logger, StringCache stringCache)
        {
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }

        /// <summary>
        /// With CanWrite false, Json.NET serializes this type without the converter.
        /// </summary>
        public override bool CanWrite
        {
            get { return false; }
        }

        public override void WriteJson(JsonWriter writer, DTO_CosmeticsAvatarEntry value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override DTO_CosmeticsAvatarEntry ReadJson(JsonReader reader, Type objectType, DTO_CosmeticsAvatarEntry existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // A JSON null yields a null entry rather than an empty one.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            if (existingValue == null)
            {
                existingValue = new DTO_CosmeticsAvatarEntry();
            }
            existingValue.Id = null;
            existingValue.Type = default;
            existingValue.AcquisitionFlags = default(AcquisitionFlags);
            // Read advances to the next property name or to EndObject; running out of input also
            // ends the loop and returns what was read so far.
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
                        // Enum.Parse with ignoreCase true accepts any letter case but throws on
                        // null or an undefined name, stopping the whole read.
                        existingValue.Type = (CosmeticType)Enum.Parse(typeof(CosmeticType), reader.ReadAsString(), true);
                        continue;
                    }
                    if (propertyName == "AcquisitionFlags")
                    {
                        existingValue.AcquisitionFlags = (AcquisitionFlags)Enum.Parse(typeof(AcquisitionFlags), reader.ReadAsString(), true);
                        continue;
                    }
                }
                // The message names the concrete converter type and the offending property so the
                // log points to where the branch is missing.
                _logger.Critical(GetType().Name + " parsing error, unhandled property: " + propertyName, null);
                reader.Skip();
            }
            return existingValue;
        }
    }
}
