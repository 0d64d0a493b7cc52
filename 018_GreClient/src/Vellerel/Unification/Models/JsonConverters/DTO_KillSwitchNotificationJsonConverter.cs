/*
 * Reads a DTO_KillSwitchNotification holding two string-to-bool maps, KillSwitches and
 * UxKillSwitches. ReadJson clears both, then for each matching property steps onto the value and
 * hands the reader to JsonConverterUtils.LoadStringBoolDictionary with the StringCache. Other
 * property names are logged as critical and skipped. Writing is not supported.
 */
using Newtonsoft.Json;
using System;
using SelbeRel.Client.Logging;
using Vellerel.Mtga.Utils;
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.JsonConverters
{
    public class DTO_KillSwitchNotificationJsonConverter : JsonConverter<DTO_KillSwitchNotification>
    {
        private readonly ILogger _logger;
        private readonly StringCache _stringCache;
        /// <summary>
        /// Null arguments are replaced so the logger and cache can be used without checks.
        /// </summary>
        public DTO_KillSwitchNotificationJsonConverter(ILogger logger, StringCache stringCache)
        {
            _logger = logger ?? new NullLogger();
            _stringCache = stringCache ?? new StringCache();
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override void WriteJson(JsonWriter writer, DTO_KillSwitchNotification value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override DTO_KillSwitchNotification ReadJson(JsonReader reader, Type objectType, DTO_KillSwitchNotification existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            if (existingValue == null)
            {
                existingValue = new DTO_KillSwitchNotification();
            }
            // Both maps are cleared first, so a map absent from this JSON reads as null rather
            // than an earlier value.
            existingValue.KillSwitches = null;
            existingValue.UxKillSwitches = null;
            while (reader.Read() && reader.TokenType != JsonToken.EndObject)
            {
                string propertyName = (string)reader.Value;
                if (propertyName != null)
                {
                    if (propertyName == "KillSwitches")
                    {
                        // Read advances from the property name to the value's opening token before
                        // the dictionary loader takes over.
                        reader.Read();
                        existingValue.KillSwitches = JsonConverterUtils.LoadStringBoolDictionary(reader, _stringCache, 2);
                        continue;
                    }
                    if (propertyName == "UxKillSwitches")
                    {
                        reader.Read();
                        // Same path as KillSwitches, filling the second map independently.
                        existingValue.UxKillSwitches = JsonConverterUtils.LoadStringBoolDictionary(reader, _stringCache, 2);
                        continue;
                    }
                }
                // Skip reads past the whole value of the unknown property, so the loop's next Read
                // lands on the following name.
                _logger.Critical(GetType().Name + " parsing error, unhandled property: " + propertyName, null);
                reader.Skip();
            }
            return existingValue;
        }
    }
}
