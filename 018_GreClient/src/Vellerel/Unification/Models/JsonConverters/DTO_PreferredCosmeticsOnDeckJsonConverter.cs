/*
 * Reads DTO_PreferredCosmeticsOnDeck from JSON, where each cosmetic is a plain string rather than
 * a nested object. ReadJson resets the five fields, then reads avatar, sleeve, pet and title with
 * ReadAsString through the StringCache. Emotes is an array, so the reader is stepped onto it and
 * passed to JsonConverterUtils.LoadStringList. Unknown names are logged and skipped; writing
 * throws.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Client.Logging;
using Vellerel.Models;
using Vellerel.Mtga.Utils;

namespace Vellerel.Unification.Models.JsonConverters
{
    public class DTO_PreferredCosmeticsOnDeckJsonConverter : JsonConverter<DTO_PreferredCosmeticsOnDeck>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        /// <summary>
        /// Fallbacks ensure _logger and _stringCache are never null.
        /// </summary>
        public DTO_PreferredCosmeticsOnDeckJsonConverter(ILogger logger, StringCache stringCache)
        {
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override void WriteJson(JsonWriter writer, DTO_PreferredCosmeticsOnDeck value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override DTO_PreferredCosmeticsOnDeck ReadJson(JsonReader reader, Type objectType, DTO_PreferredCosmeticsOnDeck existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            if (existingValue == null)
            {
                existingValue = new DTO_PreferredCosmeticsOnDeck();
            }
            // Cleared so values from a reused instance do not persist when this JSON omits them.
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
                        // ReadAsString returns null for a JSON null, so an unset avatar stays null
                        // after the cache call.
                        existingValue.Avatar = _stringCache.Get(reader.ReadAsString());
                        continue;
                    }
                    if (propertyName == "Sleeve")
                    {
                        existingValue.Sleeve = _stringCache.Get(reader.ReadAsString());
                        continue;
                    }
                    if (propertyName == "Pet")
                    {
                        existingValue.Pet = _stringCache.Get(reader.ReadAsString());
                        continue;
                    }
                    if (propertyName == "Emotes")
                    {
                        // Read advances from the property name onto the array's first token before
                        // the list loader takes over.
                        reader.Read();
                        existingValue.Emotes = JsonConverterUtils.LoadStringList(reader, _stringCache, 10);
                        continue;
                    }
                    if (propertyName == "Title")
                    {
                        existingValue.Title = _stringCache.Get(reader.ReadAsString());
                        continue;
                    }
                }
                // Skip consumes the unknown property's value, however deeply nested, keeping the
                // loop aligned on property names.
                _logger.Critical(GetType().Name + " parsing error, unhandled property: " + propertyName, null);
                reader.Skip();
            }
            return existingValue;
        }
    }
}
