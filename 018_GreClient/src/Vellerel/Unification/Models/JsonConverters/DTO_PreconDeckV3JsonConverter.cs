/*
 * Reads a DTO_PreconDeckV3 made of a Summary and a Deck, each a nested JSON value. ReadJson clears
 * both, then on each matching name steps onto the value and lets the serializer deserialize it,
 * which reaches any converter registered for that type, such as DTO_DeckSummaryV3JsonConverter.
 * Other names are logged and skipped.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Client.Logging;
using Vellerel.Mtga.Utils;
using Vellerel.Unification.Models.Deck;

namespace Vellerel.Unification.Models.JsonConverters
{
    public class DTO_PreconDeckV3JsonConverter : JsonConverter<DTO_PreconDeckV3>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        /// <summary>
        /// Fallbacks guarantee non-null logger and cache fields.
        /// </summary>
        public DTO_PreconDeckV3JsonConverter(ILogger logger, StringCache stringCache)
        {
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override void WriteJson(JsonWriter writer, DTO_PreconDeckV3 value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override DTO_PreconDeckV3 ReadJson(JsonReader reader, Type objectType, DTO_PreconDeckV3 existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            if (existingValue == null)
            {
                existingValue = new DTO_PreconDeckV3();
            }
            // Both parts start null, so an omitted part stays null even on a reused instance.
            existingValue.Summary = null;
            existingValue.Deck = null;
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                string propertyName = (string)reader.Value;
                if (propertyName != null)
                {
                    if (propertyName == "Summary")
                    {
                        // The reader must sit on the value's first token for Deserialize; a JSON
                        // null there yields a null Summary.
                        reader.Read();
                        existingValue.Summary = serializer.Deserialize<DTO_DeckSummaryV3>(reader);
                        continue;
                    }
                    if (propertyName == "Deck")
                    {
                        reader.Read();
                        // Deck.Deck is qualified because Deck also names the namespace imported
                        // above.
                        existingValue.Deck = serializer.Deserialize<Deck.Deck>(reader);
                        continue;
                    }
                }
                // Unknown properties are logged and skipped instead of failing the read.
                _logger.Critical(GetType().Name + " parsing error, unhandled property: " + propertyName, null);
                reader.Skip();
            }
            return existingValue;
        }
    }
}
