/*
 * Reads a JSON object with name and value string properties into a DeckAttribute, passing both
 * strings through the shared StringCache. An instance supplied by the serializer is reused and
 * cleared; otherwise a new one is built with both fields null. Unknown properties are logged and
 * skipped, and writing is not supported.
 */
using System;
using Newtonsoft.Json;
using SelbeRel.Client.Logging;
using Vellerel.Mtga.Utils;
using Vellerel.Unification.Models.Deck;

namespace Vellerel.Unification.Models.JsonConverters
{
	public class DeckAttributeJsonConverter : JsonConverter<DeckAttribute>
	{
		private readonly ILogger _logger;
		private readonly StringCache _stringCache;

		public DeckAttributeJsonConverter(ILogger logger, StringCache stringCache)
		{
			_logger = logger ?? new NullLogger();
			_stringCache = stringCache ?? new StringCache();
		}

		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, DeckAttribute value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override DeckAttribute ReadJson(JsonReader reader,
			Type objectType,
			DeckAttribute existingValue,
			bool hasExistingValue,
			JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
				return null;

			// This also checks hasExistingValue, so a non-null existingValue is reused only when
			// the serializer marks it as existing.
			if (hasExistingValue && existingValue != null)
			{
				existingValue.name = default;
				existingValue.value = default;
			}
			else
			{
				existingValue = new DeckAttribute(null, null);
			}

			while (reader.Read() && reader.TokenType != JsonToken.EndObject)
			{
				var value = reader.Value as string;
				switch (value)
				{
					case "name":
						existingValue.name = _stringCache.Get(reader.ReadAsString());
						break;
					case "value":
						existingValue.value = _stringCache.Get(reader.ReadAsString());
						break;
					default:
						_logger.Critical($"{GetType().Name} parsing error, unhandled property: {value}");
						reader.Skip();
						break;
				}
			}

			return existingValue;
		}
	}
}
