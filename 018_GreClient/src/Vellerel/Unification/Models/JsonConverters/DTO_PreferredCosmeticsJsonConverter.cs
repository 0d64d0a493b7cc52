/*
 * Builds a DTO_PreferredCosmetics from JSON, reading nested cosmetic objects for avatar, sleeve,
 * pet and title plus a list of emotes. ReadJson clears all five, then for each known name moves
 * onto the value and delegates: single entries go to serializer.Deserialize, and the emote list
 * goes to JsonConverterUtils.LoadObjectList. Unknown names are logged and skipped, and writing is
 * unsupported.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Client.Logging;
using SelbeRel.Models.Network;
using Vellerel.Models;
using Vellerel.Mtga.Utils;

namespace Vellerel.Unification.Models.JsonConverters
{
    public class DTO_PreferredCosmeticsJsonConverter : JsonConverter<DTO_PreferredCosmetics>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        /// <summary>
        /// Null arguments become a NullLogger and a fresh StringCache.
        /// </summary>
        public DTO_PreferredCosmeticsJsonConverter(ILogger logger, StringCache stringCache)
        {
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }

        /// <summary>
        /// Serialization of this type bypasses the converter.
        /// </summary>
        public override bool CanWrite
        {
            get { return false; }
        }

        public override void WriteJson(JsonWriter writer, DTO_PreferredCosmetics value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override DTO_PreferredCosmetics ReadJson(JsonReader reader, Type objectType, DTO_PreferredCosmetics existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            if (existingValue == null)
            {
                existingValue = new DTO_PreferredCosmetics();
            }
            // All five are cleared so cosmetics omitted from this JSON read as null.
            existingValue.Avatar = null;
            existingValue.Sleeve = null;
            existingValue.Pet = null;
            existingValue.Emotes = null;
            existingValue.Title = null;
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                string propertyName = (string)reader.Value;
                if (propertyName != null)
                {
                    if (propertyName == "Avatar")
                    {
                        // Read steps from the name onto the object's first token, where
                        // Deserialize must start; a JSON null gives a null Avatar.
                        reader.Read();
                        existingValue.Avatar = serializer.Deserialize<CosmeticsAvatarEntry>(reader);
                        continue;
                    }
                    if (propertyName == "Sleeve")
                    {
                        reader.Read();
                        existingValue.Sleeve = serializer.Deserialize<CosmeticsSleeveEntry>(reader);
                        continue;
                    }
                    if (propertyName == "Pet")
                    {
                        reader.Read();
                        // Deserialized as CosmeticPetEntry, so it uses whatever converter the
                        // serializer holds for that type.
                        existingValue.Pet = serializer.Deserialize<CosmeticPetEntry>(reader);
                        continue;
                    }
                    if (propertyName == "Title")
                    {
                        reader.Read();
                        existingValue.Title = serializer.Deserialize<CosmeticTitleEntry>(reader);
                        continue;
                    }
                    if (propertyName == "Emotes")
                    {
                        // The reader is placed on the value's first token before the list loader
                        // reads it with the same serializer.
                        reader.Read();
                        existingValue.Emotes = JsonConverterUtils.LoadObjectList<CosmeticEmoteEntry>(reader, serializer, 5);
                        continue;
                    }
                }
                // Logged at critical level, then the value is skipped and parsing continues.
                _logger.Critical(GetType().Name + " parsing error, unhandled property: " + propertyName, null);
                reader.Skip();
            }
            return existingValue;
        }
    }
}
