/*
 * Fills a DTO_FormatValidationSummary from JSON: a format name and six card counts. ReadJson
 * zeroes the counts and clears the format, then reads each recognised property's value as it is
 * met. Counts arrive as Int32 and are cast to uint; the format string goes through the
 * StringCache. Unknown names are logged and their values skipped, and writing throws.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Client.Logging;
using Vellerel.Mtga.Utils;
using Vellerel.Unification.Models.Deck;

namespace Vellerel.Unification.Models.JsonConverters
{
    public class DTO_FormatValidationSummaryJsonConverter : JsonConverter<DTO_FormatValidationSummary>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        /// <summary>
        /// A null logger or cache is replaced with a NullLogger or a new StringCache.
        /// </summary>
        public DTO_FormatValidationSummaryJsonConverter(ILogger logger, StringCache stringCache)
        {
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }

        /// <summary>
        /// False keeps Json.NET from calling WriteJson for this type.
        /// </summary>
        public override bool CanWrite
        {
            get { return false; }
        }

        public override void WriteJson(JsonWriter writer, DTO_FormatValidationSummary value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override DTO_FormatValidationSummary ReadJson(JsonReader reader, Type objectType, DTO_FormatValidationSummary existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            if (existingValue == null)
            {
                existingValue = new DTO_FormatValidationSummary();
            }
            // Resetting to null and 0 means any count absent from the JSON reads as zero, even on
            // a reused instance.
            existingValue.Format = null;
            existingValue.InvalidCardCount = 0U;
            existingValue.NonFormatCardCount = 0U;
            existingValue.BannedCardCount = 0U;
            existingValue.UnownedCardCount = 0U;
            existingValue.DeckTooSmallCardCount = 0U;
            existingValue.CardsOverRestrictedListQuotaCount = 0U;
            // Each loop pass handles one property; order in the JSON is irrelevant and a repeated
            // name overwrites.
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                string propertyName = (string)reader.Value;
                if (propertyName != null)
                {
                    if (propertyName == "Format")
                    {
                        existingValue.Format = _stringCache.Get(reader.ReadAsString());
                        continue;
                    }
                    if (propertyName == "InvalidCardCount")
                    {
                        // ReadAsInt32 needs the number to fit Int32, and Value throws on a JSON
                        // null. The cast to uint wraps negatives in an unchecked context: -1
                        // becomes 4294967295.
                        existingValue.InvalidCardCount = (uint)reader.ReadAsInt32().Value;
                        continue;
                    }
                    if (propertyName == "NonFormatCardCount")
                    {
                        existingValue.NonFormatCardCount = (uint)reader.ReadAsInt32().Value;
                        continue;
                    }
                    if (propertyName == "BannedCardCount")
                    {
                        existingValue.BannedCardCount = (uint)reader.ReadAsInt32().Value;
                        continue;
                    }
                    if (propertyName == "UnownedCardCount")
                    {
                        existingValue.UnownedCardCount = (uint)reader.ReadAsInt32().Value;
                        continue;
                    }
                    if (propertyName == "DeckTooSmallCardCount")
                    {
                        existingValue.DeckTooSmallCardCount = (uint)reader.ReadAsInt32().Value;
                        continue;
                    }
                    if (propertyName == "CardsOverRestrictedListQuotaCount")
                    {
                        // Same reading as the other counts, with the same null and negative
                        // behaviour.
                        existingValue.CardsOverRestrictedListQuotaCount = (uint)reader.ReadAsInt32().Value;
                        continue;
                    }
                }
                // Logged names include null when the current token is not a property name; the
                // value is then skipped.
                _logger.Critical(GetType().Name + " parsing error, unhandled property: " + propertyName, null);
                reader.Skip();
            }
            return existingValue;
        }
    }
}
