/*
 * Reads a deck summary object into DTO_DeckSummaryV3, handling each known property by hand;
 * writing is not supported. ReadJson resets all twelve fields, then loops over property names
 * until EndObject. Scalars come from the reader's ReadAs calls; strings pass through the
 * StringCache. Attributes and PreferredCosmetics are nested values, so the reader is stepped onto
 * their first token and then handed to JsonConverterUtils or the serializer. Unhandled names are
 * logged and skipped.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Client.Logging;
using SelbeRel.Models.Network;
using Vellerel.Models;
using Vellerel.Mtga.Utils;
using Vellerel.Unification.Models.Deck;
using DeckAttribute = Vellerel.Unification.Models.Deck.DeckAttribute;

namespace Vellerel.Unification.Models.JsonConverters
{
    public class DTO_DeckSummaryV3JsonConverter : JsonConverter<DTO_DeckSummaryV3>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        /// <summary>
        /// Missing dependencies become a NullLogger and a new StringCache, keeping both fields
        /// non-null.
        /// </summary>
        public DTO_DeckSummaryV3JsonConverter(ILogger logger, StringCache stringCache)
        {
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override void WriteJson(JsonWriter writer, DTO_DeckSummaryV3 value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override DTO_DeckSummaryV3 ReadJson(JsonReader reader, Type objectType, DTO_DeckSummaryV3 existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            if (existingValue == null)
            {
                existingValue = new DTO_DeckSummaryV3();
            }
            // Every field is reset so a reused instance carries nothing from a previous read;
            // DeckId becomes Guid.Empty and the flags become false.
            existingValue.DeckId = default(Guid);
            existingValue.Mana = null;
            existingValue.Name = null;
            existingValue.Attributes = null;
            existingValue.Description = null;
            existingValue.DeckTileId = null;
            existingValue.DeckArtId = null;
            existingValue.IsCompanionValid = false;
            existingValue.PreferredCosmetics = null;
            existingValue.NetDeckFolderId = null;
            existingValue.IsNetDeck = false;
            existingValue.checkInbox = false;
            // Stops at the summary's EndObject or when input runs out. Names are matched
            // case-sensitively, and a duplicate name overwrites.
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                string propertyName = (string)reader.Value;
                if (propertyName != null)
                {
                    if (propertyName == "DeckId")
                    {
                        // Guid.Parse throws on a null, empty or malformed string, so DeckId must
                        // be present and well formed whenever it appears.
                        existingValue.DeckId = Guid.Parse(reader.ReadAsString());
                        continue;
                    }
                    if (propertyName == "Mana")
                    {
                        existingValue.Mana = _stringCache.Get(reader.ReadAsString());
                        continue;
                    }
                    if (propertyName == "Name")
                    {
                        existingValue.Name = _stringCache.Get(reader.ReadAsString());
                        continue;
                    }
                    if (propertyName == "Attributes")
                    {
                        // Read moves from the property name onto the value's first token, where
                        // LoadObjectList is expected to start.
                        reader.Read();
                        existingValue.Attributes = JsonConverterUtils.LoadObjectList<DeckAttribute>(reader, serializer, 10);
                        continue;
                    }
                    if (propertyName == "Description")
                    {
                        existingValue.Description = _stringCache.Get(reader.ReadAsString());
                        continue;
                    }
                    if (propertyName == "DeckTileId")
                    {
                        // ReadAsInt32 yields null for a JSON null, so the id stays null. A
                        // negative number wraps in an unchecked context, for example -1 becoming
                        // 4294967295.
                        existingValue.DeckTileId = (uint?)reader.ReadAsInt32();
                        continue;
                    }
                    if (propertyName == "DeckArtId")
                    {
                        existingValue.DeckArtId = (uint?)reader.ReadAsInt32();
                        continue;
                    }
                    if (propertyName == "IsCompanionValid")
                    {
                        // Value throws InvalidOperationException if the JSON holds null, so this
                        // flag must be a real boolean.
                        existingValue.IsCompanionValid = reader.ReadAsBoolean().Value;
                        continue;
                    }
                    if (propertyName == "PreferredCosmetics")
                    {
                        // Deserialize needs the reader positioned on the value itself, not on its
                        // property name.
                        reader.Read();
                        existingValue.PreferredCosmetics = serializer.Deserialize<PreferredCosmeticsOnDeck>(reader);
                        continue;
                    }
                    if (propertyName == "NetDeckFolderId")
                    {
                        string folderId = reader.ReadAsString();
                        // Null, empty or whitespace-only ids become null instead of reaching
                        // Guid.Parse; "" and "   " both give null, while a malformed non-blank id
                        // still throws.
                        existingValue.NetDeckFolderId = (string.IsNullOrWhiteSpace(folderId) ? null : new Guid?(Guid.Parse(folderId)));
                        continue;
                    }
                    if (propertyName == "IsNetDeck")
                    {
                        existingValue.IsNetDeck = reader.ReadAsBoolean().Value;
                        continue;
                    }
                    if (propertyName == "checkInbox")
                    {
                        existingValue.checkInbox = reader.ReadAsBoolean().Value;
                        continue;
                    }
                }
                // An unknown name is reported at critical level, but the read continues with the
                // next property.
                _logger.Critical(GetType().Name + " parsing error, unhandled property: " + propertyName, null);
                reader.Skip();
            }
            return existingValue;
        }
    }
}
